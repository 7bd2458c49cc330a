/*
 * Holds one label data row as plain auto-properties with public getters and setters. It has
 * identifiers, sizes, four price groups, descriptive codes with matching _Bez texts, an image and
 * customer fields. No member validates or derives anything, so each value is exactly what the
 * filling code set.
 */
using System;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen
{
    public class Etikettendaten : IBuchungsrueckgabewert, IEtikettendaten
    {
        public string Anr { get; set; }
        public string Fili { get; set; }
        public string Fili_Kurz { get; set; }
        /// <summary>
        /// Matchcode is an int here, while EtikettDruckDaten takes a string, as the sample data
        /// shows with "1170".
        /// </summary>
        public int Matchcode { get; set; }
        public int KeyAgru { get; set; }
        /// <summary>
        /// Ausfuehrung and Pos_ref are bytes, limited to 0 through 255.
        /// </summary>
        public byte Ausfuehrung { get; set; }
        public string Groesse { get; set; }
        /// <summary>
        /// The size variants are all strings, so any ordering over them is textual, not numeric.
        /// </summary>
        public string Groesse_US { get; set; }
        public string Groesse_UK { get; set; }
        public string Groesse_EU { get; set; }
        public byte Pos_ref { get; set; }
        /// <summary>
        /// Prices come in four groups, akt, mond, soll and redu, each with a plain, _fili and
        /// _fili2 decimal. Decimal keeps two-place amounts exact, unlike double.
        /// </summary>
        public decimal Vk_akt { get; set; }
        public decimal Vk_akt_fili { get; set; }
        public decimal Vk_akt_fili2 { get; set; }
        public decimal Vk_mond { get; set; }
        public decimal Vk_mond_fili { get; set; }
        public decimal Vk_mond_fili2 { get; set; }
        public string BarDaten { get; set; }
        public string Code25int { get; set; }
        public string FremdEan { get; set; }
        public string Mand_kurz { get; set; }
        public decimal Vk_soll { get; set; }
        public decimal Vk_soll_fili { get; set; }
        public decimal Vk_soll_fili2 { get; set; }
        public decimal Vk_redu { get; set; }
        public decimal Vk_redu_fili { get; set; }
        public decimal Vk_redu_fili2 { get; set; }
        public string Hauswaer { get; set; }
        public string Filiwaer { get; set; }
        public string Filiwaer2 { get; set; }
        public string Waer2 { get; set; }
        /// <summary>
        /// Vk_akt_EUR is its own value and is not derived from Vk_akt in this class.
        /// </summary>
        public decimal Vk_akt_EUR { get; set; }
        public int EgalisierungsNr { get; set; }
        public string Bestellnummer { get; set; }
        public string Warengruppe { get; set; }
        public string Warengruppen_Bez { get; set; }
        public string Saison { get; set; }
        public string SaisonBez { get; set; }
        /// <summary>
        /// Bild is text while Picture holds raw bytes, and the two are set separately.
        /// </summary>
        public string Bild { get; set; }
        public byte[] Picture { get; set; }
        /// <summary>
        /// Editdat is a DateTime, so it cannot be null and defaults to DateTime.MinValue when it is
        /// never set.
        /// </summary>
        public DateTime Editdat { get; set; }
        public string Lief_Kurz { get; set; }
        public string Lief_lief { get; set; }
        public string Farbe { get; set; }
        public string Farbe_Bez { get; set; }
        public string Handelsmarke { get; set; }
        public string Handelsmarke_Bez { get; set; }
        public string Groessengang { get; set; }
        public string Zugabetext { get; set; }
        /// <summary>
        /// EkNetto and EBrutto are nullable, unlike every other price, so readers must handle a
        /// missing value.
        /// </summary>
        public decimal? EkNetto { get; set; }
        public decimal? EBrutto { get; set; }
        public string Lagerplatz { get; set; }
        public string LagerNum { get; set; }
        public string Matr { get; set; }
        public string Matr_Bez { get; set; }
        public string Absatz { get; set; }
        public string Absatz_Bez { get; set; }
        public string Sohle { get; set; }
        public string Sohle_Bez { get; set; }
        public string Form { get; set; }
        public string Form_Bez { get; set; }
        public string Futter { get; set; }
        public string Futter_Bez { get; set; }
        public string Weite { get; set; }
        public string Weite_Bez { get; set; }
        public string Farb_Id { get; set; }
        public string Farb_Eas { get; set; }
        public string Farb_Bez { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// LetzterWareneingang is a string, not a DateTime like Editdat, so its format is whatever
        /// the filling code produced.
        /// </summary>
        public string LetzterWareneingang { get; set; }
		public string KundName { get; set; }
		public string KundNummer { get; set; }
		public string KundOrt { get; set; }
		/// <summary>
		/// KeyKund is nullable, unlike the int keys KeyAgru and EgalisierungsNr, so a row can leave
		/// it null.
		/// </summary>
		public int? KeyKund { get; set; }
		public ART Art { get; set; }
	}
}
