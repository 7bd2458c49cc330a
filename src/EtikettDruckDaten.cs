/*
 * Holds the data for printing one label: whether it is a customer or an article label, article
 * attributes such as size, colour, material and storage place, prices in house, branch and second
 * currencies, and supplier and order numbers. The constructor sets every string property except
 * Code25Int to empty text, while the nullable prices, EgalisierungsNr and Picture start null.
 * Equals, GetHashCode and the == and != operators all rest on one shared set of fields, so two
 * instances filled with the same values compare as equal. The identity members inherited from
 * AbbildungBasis return only empty values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Under the data contract only members marked DataMemberAttribute are written and read.
    /// Mandant has no such mark, so it is not transferred, and a deserialized instance keeps the
    /// default 0 for it. DataContractSerializer also does not run the constructor, so any string
    /// missing from the data stays null rather than empty.
    /// </summary>
    [DataContractAttribute()]
    public class EtikettDruckDaten : AbbildungBasis, IEquatable<EtikettDruckDaten>
    {
        /// <summary>
        /// Kundenetikett haben hier eine 1 , Artikeletiketten eine 0.
        /// </summary>
        [DataMemberAttribute]
        public bool KundenEtikett { get; set; }

        /// <summary>
        /// Kundenname
        /// </summary>
        [DataMemberAttribute]
        public string KundenName { get; set; }

        /// <summary>
        /// Kundennnummer
        /// </summary>
        [DataMemberAttribute]
        public string KundenNr { get; set; }

        /// <summary>
        /// Kundenort
        /// </summary>
        [DataMemberAttribute]
        public string KundenOrt { get; set; }

        /// <summary>
        /// Egalisierungsnummer
        /// </summary>
        [DataMemberAttribute]
        public int? EgalisierungsNr { get; set; }

        /// <summary>
        /// Etikettenform
        /// </summary>
        [DataMemberAttribute]
        public string Ettyp { get; set; }

        /// <summary>
        /// <para>0 = kein Wechsel</para>
        /// <para>1 = Seitenwechsel bei MVS5 </para>
        /// <para>2 = Etikettenwechsel bei MVS5</para>
        /// <para>3 = Etikettenwechsel bei SQL</para>
        /// </summary>
        [DataMemberAttribute]
        public short SeitenwechselIndikator { get; set; }

        /// <summary>
        /// Druckername
        /// </summary>
        [DataMemberAttribute]
        public string PrinterName { get; set; }

        /// <summary>
        /// Lieferantenfarbe
        /// </summary>
        [DataMemberAttribute]
        public string LiefFarbe { get; set; }

        /// <summary>
        /// Lieferantenfarb-Nummer
        /// </summary>
        [DataMemberAttribute]
        public string LiefFarbe_Nr { get; set; }

        /// <summary>
        /// Wechseletikett
        /// </summary>
        [DataMemberAttribute]
        public bool WechselEtikett { get; set; }

        /// <summary>
        /// Wechseltext
        /// </summary>
        [DataMemberAttribute]
        public string WechselText { get; set; }

        /// <summary>
        /// Artikeletikett mit Preis drucken?
        /// </summary>
        [DataMemberAttribute]
        public bool EtikettDrucken { get; set; }

        /// <summary>
        /// Starts as an empty string and takes part in Equals and GetHashCode like the other text
        /// fields.
        /// </summary>
        [DataMemberAttribute]
        public string Sprache { get; set; }

        /// <summary>
        /// Warengruppennummer
        /// </summary>
        [DataMemberAttribute]
        public string Warengruppe { get; set; }

        /// <summary>
        /// Warengruppenbezeichnung
        /// </summary>
        [DataMemberAttribute]
        public string Warengruppe_Bez { get; set; }

        /// <summary>
        /// Saisonnummer
        /// </summary>
        [DataMemberAttribute]
        public string Saison { get; set; }

        /// <summary>
        /// Saisonbezeichnung
        /// </summary>
        [DataMemberAttribute]
        public string Saison_Bez { get; set; }

        /// <summary>
        /// Lagerplatz
        /// </summary>
        [DataMemberAttribute]
        public string Lagerplatz { get; set; }

        /// <summary>
        /// Artikelnr (gute, neue ArtNr)
        /// </summary>
        [DataMemberAttribute]
        public string Anr { get; set; }

        /// <summary>
        /// Filialnummer
        /// </summary>
        [DataMemberAttribute]
        public string Fili { get; set; }

        /// <summary>
        /// Filialbezeichnung
        /// </summary>
        [DataMemberAttribute]
        public string Fili_Bez { get; set; }

        /// <summary>
        /// Matchcode
        /// </summary>
        [DataMemberAttribute]
        public string Matchcode { get; set; }

        /// <summary>
        /// Bildname
        /// </summary>
        [DataMemberAttribute]
        public string Bildname { get; set; }

        /// <summary>
        /// Bild
        /// </summary>
        [DataMemberAttribute]
        public byte[] Picture { get; set; }

        /// <summary>
        /// Größe
        /// </summary>
        [DataMemberAttribute]
        public string Groesse { get; set; }

        /// <summary>
        /// Größe US
        /// </summary>
        [DataMemberAttribute]
        public string Groesse_US { get; set; }

        /// <summary>
        /// Größe UK
        /// </summary>
        [DataMemberAttribute]
        public string Groesse_UK { get; set; }

        /// <summary>
        /// Größe Europa
        /// </summary>
        [DataMemberAttribute]
        public string Groesse_EU { get; set; }

        /// <summary>
        /// aktuellerter Verkaufspreis.
        /// Kann aktionsbezogen sein.
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Akt { get; set; }

        /// <summary>
        /// Verkaufspreis aktuell in Euro
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Akt_Euro { get; set; }

        /// <summary>
        /// Filialverkaufspreis aktuell
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Akt_Fili { get; set; }

        /// <summary>
        /// Filialverkaufspreis aktuell 2.währung
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Akt_Fili2 { get; set; }

        /// <summary>
        /// Monatsverkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Mond { get; set; }

        /// <summary>
        /// Filialmonatsverkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Mond_Fili { get; set; }

        /// <summary>
        /// Filialmonatsverkaufspreis 2.währung
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Mond_Fili2 { get; set; }

        /// <summary>
        /// Sollverkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Soll { get; set; }

        /// <summary>
        /// Sollfilialverkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Soll_Fili { get; set; }

        /// <summary>
        /// Sollfilialverkaufspreis 2.Währung
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Soll_Fili2 { get; set; }

        /// <summary>
        /// Reduzierter Verkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Redu { get; set; }

        /// <summary>
        /// Reduzierter Filialverkaufspreis
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Redu_Fili { get; set; }

        /// <summary>
        /// Reduzierter Filialverkaufspreis 2.Währung
        /// </summary>
        [DataMemberAttribute]
        public decimal? Vk_Redu_Fili2 { get; set; }

        /// <summary>
        /// Barcodedaten
        /// </summary>
        [DataMemberAttribute]
        public string Barcodedaten { get; set; }

        /// <summary>
        /// Code25Int
        /// </summary>
        [DataMemberAttribute]
        public string Code25Int { get; set; }

        /// <summary>
        /// Fremd EAN
        /// </summary>
        [DataMemberAttribute]
        public string FremdEan { get; set; }

        /// <summary>
        /// Mandantenkürzel
        /// </summary>
        [DataMemberAttribute]
        public string Mand_Kurz { get; set; }

        /// <summary>
        /// Mandantenwaehrung
        /// </summary>
        [DataMemberAttribute]
        public string HausWaer { get; set; }

        /// <summary>
        /// Filialwaehrung
        /// </summary>
        [DataMemberAttribute]
        public string FiliWaer { get; set; }

        /// <summary>
        /// Filialwaehrung2
        /// </summary>
        [DataMemberAttribute]
        public string FiliWaer2 { get; set; }

        /// <summary>
        /// Shopwaehrung
        /// </summary>
        [DataMemberAttribute]
        public string Waer2 { get; set; }

        /// <summary>
        /// Laufende Nummer.
        /// </summary>
        [DataMemberAttribute]
        public int LaufendeNr { get; set; }

        /// <summary>
        /// Bestell Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Bestell_Nr { get; set; }

        /// <summary>
        /// Name des Lieferanten.
        /// </summary>
        [DataMemberAttribute]
        public string Lieferant { get; set; }

        /// <summary>
        /// Lieferaten Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Lieferanten_Nr { get; set; }

        /// <summary>
        /// Farb Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Farbe_Nr { get; set; }

        /// <summary>
        /// Farbe
        /// </summary>
        [DataMemberAttribute]
        public string Farbe { get; set; }

        /// <summary>
        /// Material Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Material_Nr { get; set; }

        /// <summary>
        /// Material (Obermaterial)
        /// </summary>
        [DataMemberAttribute]
        public string Material { get; set; }

        /// <summary>
        /// Form Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Form_Nr { get; set; }

        /// <summary>
        /// Form
        /// </summary>
        [DataMemberAttribute]
        public string Form { get; set; }

        /// <summary>
        /// Absatz Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Absatz_Nr { get; set; }

        /// <summary>
        /// Absatz
        /// </summary>
        [DataMemberAttribute]
        public string Absatz { get; set; }

        /// <summary>
        /// Sohle Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Sohle_Nr { get; set; }

        /// <summary>
        /// Sohle
        /// </summary>
        [DataMemberAttribute]
        public string Sohle { get; set; }

        /// <summary>
        /// Futter Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Futter_Nr { get; set; }

        /// <summary>
        /// Futter
        /// </summary>
        [DataMemberAttribute]
        public string Futter { get; set; }

        /// <summary>
        /// Weite Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Weite_Nr { get; set; }

        /// <summary>
        /// Weite
        /// </summary>
        [DataMemberAttribute]
        public string Weite { get; set; }

        /// <summary>
        /// Trmk Nummer.
        /// </summary>
        [DataMemberAttribute]
        public string Trmk_Nr { get; set; }

        /// <summary>
        /// Trmk
        /// </summary>
        [DataMemberAttribute]
        public string Trmk { get; set; }

        /// <summary>
        /// Lagernummer
        /// </summary>
        [DataMemberAttribute]
        public string Lagernummer { get; set; }

        /// <summary>
        /// Größengang
        /// </summary>
        [DataMemberAttribute]
        public string Groessengang { get; set; }

        /// <summary>
        /// Model
        /// </summary>
        [DataMemberAttribute]
        public string Model { get; set; }

        /// <summary>
        /// Aktueller EK
        /// </summary>
        [DataMemberAttribute]
        public decimal? Ek_Netto { get; set; }

        /// <summary>
        /// Aktueller Aktiver EK
        /// </summary>
        [DataMemberAttribute]
        public decimal? Ek_Brutto { get; set; }

        /// <summary>
        /// Anzahl zu druckender Artikel
        /// </summary>
        [DataMemberAttribute]
        public int AnzahlArtikel { get; set; }

        /// <summary>
        /// Anzahl der Filialen
        /// </summary>
        [DataMemberAttribute]
        public int AnzahlFilialen { get; set; }

        /// <summary>
        /// Zugabetext only
        /// </summary>
        [DataMemberAttribute]
        public string Zugabetext { get; set; }

        /// <summary>
        /// letzter Wareingang
        /// </summary>
        [DataMemberAttribute]
        public string LetzterWareneingang { get; set; }

        /// <summary>
        /// Mandanten Nummer
        /// </summary>
        public byte Mandant { get; set; }


        /// <summary>
        /// Art is serialized but is left out of Equals and GetHashCode, as are KundenEtikett,
        /// KundenName, KundenNr, KundenOrt and Picture, so changing only these never changes
        /// equality or the hash.
        /// </summary>
        [DataMemberAttribute]
        public ART Art { get; set; }

        /// <summary>
        /// Gives a short summary of six flags and counts, not the full content, so two instances
        /// with the same ToString output can still differ in prices or attributes.
        /// </summary>
        public override string ToString()
        {
            // Bools print as True or False, and an empty Ettyp leaves a gap: a new instance with
            // EtikettDrucken set and AnzahlArtikel 12 gives "KundenEtikett False, Ettyp ,
            // EtikettDrucken True, WechselEtikett False, AnzahlArtikel 12, AnzahlFilialen 0".
            return string.Format("KundenEtikett {0}, Ettyp {1}, EtikettDrucken {2}, WechselEtikett {3}, AnzahlArtikel {4}, AnzahlFilialen {5}",
                KundenEtikett, Ettyp, EtikettDrucken, WechselEtikett, AnzahlArtikel, AnzahlFilialen);
        }

        /// <summary>
        /// Runs the AbbildungBasis constructor first, then sets every string property except
        /// Code25Int to empty text. Numbers, flags, nullable prices and Picture keep their defaults
        /// of 0, false or null.
        /// </summary>
        public EtikettDruckDaten() : base()
        {
            // The Kunden* values set here are not part of Equals or GetHashCode.
            KundenName = string.Empty;
            KundenNr = string.Empty;
            KundenOrt = string.Empty;
            // Ettyp does count for equality. string.Equals treats null and "" as different, so a
            // new instance with Ettyp "" and a deserialized one where Ettyp was absent (null)
            // compare unequal even when everything else matches.
            Ettyp = string.Empty;
            PrinterName = string.Empty;
            LiefFarbe = string.Empty;
            LiefFarbe_Nr = string.Empty;
            // WechselText goes with the WechselEtikett flag, and both are compared in Equals.
            WechselText = string.Empty;
            Sprache = string.Empty;
            Warengruppe = string.Empty;
            Warengruppe_Bez = string.Empty;
            Saison = string.Empty;
            Saison_Bez = string.Empty;
            Lagerplatz = string.Empty;
            Anr = string.Empty;
            Fili = string.Empty;
            Fili_Bez = string.Empty;
            Matchcode = string.Empty;
            Bildname = string.Empty;
            // The four size fields are separate strings, each compared on its own with ordinal,
            // case-sensitive matching, so "M" and "m" make two instances unequal.
            Groesse = string.Empty;
            Groesse_US = string.Empty;
            Groesse_UK = string.Empty;
            Groesse_EU = string.Empty;
            // Barcodedaten is set to empty here but Code25Int is not, so Code25Int stays null
            // until it is assigned, and code that reads it must allow for null.
            Barcodedaten = string.Empty;
            FremdEan = string.Empty;
            Mand_Kurz = string.Empty;
            HausWaer = string.Empty;
            FiliWaer = string.Empty;
            FiliWaer2 = string.Empty;
            // Waer2 ends the currency group. The matching prices (Vk_* and Ek_*) are nullable
            // decimals and stay null, not zero.
            Waer2 = string.Empty;
            Bestell_Nr = string.Empty;
            Lieferant = string.Empty;
            Lieferanten_Nr = string.Empty;
            Farbe_Nr = string.Empty;
            Farbe = string.Empty;
            Material_Nr = string.Empty;
            Material = string.Empty;
            Form_Nr = string.Empty;
            Form = string.Empty;
            Absatz_Nr = string.Empty;
            Absatz = string.Empty;
            Sohle_Nr = string.Empty;
            Sohle = string.Empty;
            Futter_Nr = string.Empty;
            Futter = string.Empty;
            Weite_Nr = string.Empty;
            Weite = string.Empty;
            Trmk_Nr = string.Empty;
            Trmk = string.Empty;
            Lagernummer = string.Empty;
            Groessengang = string.Empty;
            Model = string.Empty;
            Zugabetext = string.Empty;
            // After this assignment every string property except Code25Int is non-null until a
            // caller sets one back to null.
            LetzterWareneingang = string.Empty;
        }

        /// <summary>
        /// Compares field by field with short-circuit &amp;&amp;, so it stops at the first
        /// difference. Mandant is checked first.
        /// </summary>
        public bool Equals(EtikettDruckDaten other)
        {
            // A null argument is never equal, and returning here stops the member reads below from
            // failing on null.
            if (ReferenceEquals(null, other)) return false;
            // The same reference is equal at once, which skips the long comparison.
            if (ReferenceEquals(this, other)) return true;
            // Nullable decimals use lifted ==: null equals null, but null and 0 differ. Strings
            // use the static string.Equals, which accepts null on either side and compares
            // ordinally. Any field mixed into GetHashCode must also be compared here, otherwise
            // two equal instances could get different hashes.
            return Mandant == other.Mandant && EgalisierungsNr == other.EgalisierungsNr && string.Equals(Ettyp, other.Ettyp) && SeitenwechselIndikator == other.SeitenwechselIndikator && string.Equals(PrinterName, other.PrinterName) && string.Equals(LiefFarbe, other.LiefFarbe) && string.Equals(LiefFarbe_Nr, other.LiefFarbe_Nr) && WechselEtikett.Equals(other.WechselEtikett) && string.Equals(WechselText, other.WechselText) && EtikettDrucken.Equals(other.EtikettDrucken) && string.Equals(Sprache, other.Sprache) && string.Equals(Warengruppe, other.Warengruppe) && string.Equals(Warengruppe_Bez, other.Warengruppe_Bez) && string.Equals(Saison, other.Saison) && string.Equals(Saison_Bez, other.Saison_Bez) && string.Equals(Lagerplatz, other.Lagerplatz) && string.Equals(Anr, other.Anr) && string.Equals(Fili, other.Fili) && string.Equals(Fili_Bez, other.Fili_Bez) && string.Equals(Matchcode, other.Matchcode) && string.Equals(Bildname, other.Bildname) && string.Equals(Groesse, other.Groesse) && string.Equals(Groesse_US, other.Groesse_US) && string.Equals(Groesse_UK, other.Groesse_UK) && string.Equals(Groesse_EU, other.Groesse_EU) && Vk_Akt == other.Vk_Akt && Vk_Akt_Euro == other.Vk_Akt_Euro && Vk_Akt_Fili == other.Vk_Akt_Fili && Vk_Akt_Fili2 == other.Vk_Akt_Fili2 && Vk_Mond == other.Vk_Mond && Vk_Mond_Fili == other.Vk_Mond_Fili && Vk_Mond_Fili2 == other.Vk_Mond_Fili2 && Vk_Soll == other.Vk_Soll && Vk_Soll_Fili == other.Vk_Soll_Fili && Vk_Soll_Fili2 == other.Vk_Soll_Fili2 && Vk_Redu == other.Vk_Redu && Vk_Redu_Fili == other.Vk_Redu_Fili && Vk_Redu_Fili2 == other.Vk_Redu_Fili2 && string.Equals(Barcodedaten, other.Barcodedaten) && string.Equals(Code25Int, other.Code25Int) && string.Equals(FremdEan, other.FremdEan) && string.Equals(Mand_Kurz, other.Mand_Kurz) && string.Equals(HausWaer, other.HausWaer) && string.Equals(FiliWaer, other.FiliWaer) && string.Equals(FiliWaer2, other.FiliWaer2) && string.Equals(Waer2, other.Waer2) && LaufendeNr == other.LaufendeNr && string.Equals(Bestell_Nr, other.Bestell_Nr) && string.Equals(Lieferant, other.Lieferant) && string.Equals(Lieferanten_Nr, other.Lieferanten_Nr) && string.Equals(Farbe_Nr, other.Farbe_Nr) && string.Equals(Farbe, other.Farbe) && string.Equals(Material_Nr, other.Material_Nr) && string.Equals(Material, other.Material) && string.Equals(Form_Nr, other.Form_Nr) && string.Equals(Form, other.Form) && string.Equals(Absatz_Nr, other.Absatz_Nr) && string.Equals(Absatz, other.Absatz) && string.Equals(Sohle_Nr, other.Sohle_Nr) && string.Equals(Sohle, other.Sohle) && string.Equals(Futter_Nr, other.Futter_Nr) && string.Equals(Futter, other.Futter) && string.Equals(Weite_Nr, other.Weite_Nr) && string.Equals(Weite, other.Weite) && string.Equals(Trmk_Nr, other.Trmk_Nr) && string.Equals(Trmk, other.Trmk) && string.Equals(Lagernummer, other.Lagernummer) && string.Equals(Groessengang, other.Groessengang) && string.Equals(Model, other.Model) && Ek_Netto == other.Ek_Netto && Ek_Brutto == other.Ek_Brutto && AnzahlArtikel == other.AnzahlArtikel && AnzahlFilialen == other.AnzahlFilialen && string.Equals(Zugabetext, other.Zugabetext) && string.Equals(LetzterWareneingang, other.LetzterWareneingang);
        }

        /// <summary>
        /// This object-typed entry point is used by collections and, through object.Equals, by the
        /// == operator. It calls the typed overload only after an exact type check.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The check needs an exact GetType match, not 'is', so a subclass instance never
            // equals a plain EtikettDruckDaten even when all fields match. This keeps a.Equals(b)
            // and b.Equals(a) in agreement.
            if (obj.GetType() != GetType()) return false;
            // The cast cannot fail here because the line above has just shown the types match.
            return Equals((EtikettDruckDaten)obj);
        }

        /// <summary>
        /// Mixes in the same fields that Equals compares, in the same order, so equal instances
        /// always get the same hash. Use the result in memory only, because string.GetHashCode may
        /// differ between processes and a stored hash cannot be compared later.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication by 397 wrap around on overflow instead of
            // throwing when the build has overflow checking turned on.
            unchecked
            {
                // Mandant is a byte, so its hash is its own value; Mandant 3 starts the chain at
                // 3.
                int hashCode = Mandant.GetHashCode();
                // Each step multiplies the running value by 397 and XORs in the next field. A null
                // EgalisierungsNr hashes to 0, so Mandant 3 gives 3 * 397 ^ 0 = 1191.
                hashCode = (hashCode * 397) ^ EgalisierungsNr.GetHashCode();
                // A null string adds 0 instead of calling GetHashCode. This fits Equals, which
                // treats two nulls as equal.
                hashCode = (hashCode * 397) ^ (Ettyp != null ? Ettyp.GetHashCode() : 0);
                // SeitenwechselIndikator is a short that holds one of the documented codes 0 to 3,
                // and its hash is derived from that value.
                hashCode = (hashCode * 397) ^ SeitenwechselIndikator.GetHashCode();
                hashCode = (hashCode * 397) ^ (PrinterName != null ? PrinterName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LiefFarbe != null ? LiefFarbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LiefFarbe_Nr != null ? LiefFarbe_Nr.GetHashCode() : 0);
                // bool.GetHashCode gives 1 for true and 0 for false, so flipping WechselEtikett
                // changes the hash.
                hashCode = (hashCode * 397) ^ WechselEtikett.GetHashCode();
                hashCode = (hashCode * 397) ^ (WechselText != null ? WechselText.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EtikettDrucken.GetHashCode();
                hashCode = (hashCode * 397) ^ (Sprache != null ? Sprache.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Warengruppe_Bez != null ? Warengruppe_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Saison != null ? Saison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Saison_Bez != null ? Saison_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lagerplatz != null ? Lagerplatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Anr != null ? Anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Fili != null ? Fili.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Fili_Bez != null ? Fili_Bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Matchcode != null ? Matchcode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bildname != null ? Bildname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Groesse_US != null ? Groesse_US.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Groesse_UK != null ? Groesse_UK.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Groesse_EU != null ? Groesse_EU.GetHashCode() : 0);
                // Nullable prices need no null guard here, because Nullable<decimal>.GetHashCode
                // returns 0 when there is no value.
                hashCode = (hashCode * 397) ^ Vk_Akt.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Akt_Euro.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Akt_Fili.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Akt_Fili2.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Mond.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Mond_Fili.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Mond_Fili2.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Soll.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Soll_Fili.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Soll_Fili2.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Redu.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Redu_Fili.GetHashCode();
                hashCode = (hashCode * 397) ^ Vk_Redu_Fili2.GetHashCode();
                hashCode = (hashCode * 397) ^ (Barcodedaten != null ? Barcodedaten.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Code25Int != null ? Code25Int.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FremdEan != null ? FremdEan.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Mand_Kurz != null ? Mand_Kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (HausWaer != null ? HausWaer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FiliWaer != null ? FiliWaer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FiliWaer2 != null ? FiliWaer2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Waer2 != null ? Waer2.GetHashCode() : 0);
                // LaufendeNr is an int and is XORed in directly, as AnzahlArtikel and
                // AnzahlFilialen are further down.
                hashCode = (hashCode * 397) ^ LaufendeNr;
                hashCode = (hashCode * 397) ^ (Bestell_Nr != null ? Bestell_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lieferant != null ? Lieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lieferanten_Nr != null ? Lieferanten_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Farbe_Nr != null ? Farbe_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Farbe != null ? Farbe.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Material_Nr != null ? Material_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Material != null ? Material.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Form_Nr != null ? Form_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Form != null ? Form.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Absatz_Nr != null ? Absatz_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Absatz != null ? Absatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Sohle_Nr != null ? Sohle_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Sohle != null ? Sohle.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Futter_Nr != null ? Futter_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Futter != null ? Futter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Weite_Nr != null ? Weite_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Weite != null ? Weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Trmk_Nr != null ? Trmk_Nr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Trmk != null ? Trmk.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lagernummer != null ? Lagernummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Groessengang != null ? Groessengang.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Model != null ? Model.GetHashCode() : 0);
                // Ek_Netto and Ek_Brutto follow the same null-to-0 rule as the Vk prices.
                hashCode = (hashCode * 397) ^ Ek_Netto.GetHashCode();
                hashCode = (hashCode * 397) ^ Ek_Brutto.GetHashCode();
                hashCode = (hashCode * 397) ^ AnzahlArtikel;
                hashCode = (hashCode * 397) ^ AnzahlFilialen;
                hashCode = (hashCode * 397) ^ (Zugabetext != null ? Zugabetext.GetHashCode() : 0);
                // LetzterWareneingang is the last field mixed in, and it is also the last one
                // compared in Equals.
                hashCode = (hashCode * 397) ^ (LetzterWareneingang != null ? LetzterWareneingang.GetHashCode() : 0);
                // The wrapped result may be negative, which is normal for a hash code.
                return hashCode;
            }
        }

        /// <summary>
        /// Goes through the static object.Equals, which returns true for two nulls, false if only
        /// one side is null, and otherwise calls the overridden Equals(object). So == compares
        /// content, not references.
        /// </summary>
        public static bool operator ==(EtikettDruckDaten left, EtikettDruckDaten right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EtikettDruckDaten left, EtikettDruckDaten right)
        {
            // Always the exact opposite of ==.
            return !Equals(left, right);
        }

        /// <summary>
        /// Returns a new empty dictionary on every call, so this type supplies no key fields
        /// through _ErmittleID.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return string.Empty for every instance, so none
        /// of them can tell two instances apart. Equals is the only comparison here that looks at
        /// content.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Schluessel is an empty string, not null, for every instance.
        /// </summary>
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Bezeichnung likewise returns empty text whatever the label data holds.
        /// </summary>
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
