/*
 * Defines a WCF contract that yields EtikettDruckDaten and a label result, plus three plain
 * interfaces that shape the data involved. These are a result pairing a FehlerObjekt with a list
 * of Etikettendaten, one row of label fields, and the query parameters. HoleEtikettenDatenFuer
 * receives an EtikettenParameter together with an SQL string and answers with an
 * EtikettenErgebnis.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IEtikettDruckDatenService : IImplementation<EtikettDruckDaten>
    {
        [OperationContract]
        ObservableCollection<EtikettDruckDaten> HoleFuer(ServerParameter serverParameter, EtikettenDruckParameter etikettenDruckParameter);
            
        [OperationContract]
        EtikettenErgebnis HoleEtikettenDatenFuer(ServerParameter serverParameter, EtikettenParameter etikettenParameter, string sqlStatement);
    }

    /// <summary>
    /// Result shape in which Buchungsfehler holds a FehlerObjekt beside the Daten list, so a single
    /// object can carry both an error and rows.
    /// </summary>
    public interface IEtikettenErgebnis
    {
        FehlerObjekt Buchungsfehler { get; set; }
        IList<Etikettendaten> Daten { get; set; }
    }

    /// <summary>
    /// One row of label data, with every field exposed as a read-write property.
    /// </summary>
    public interface IEtikettendaten
    {
        string Anr { get; set; }
        string Fili { get; set; }
        string Fili_Kurz { get; set; }
        int Matchcode { get; set; }
        int KeyAgru { get; set; }
        /// <summary>
        /// Ausfuehrung and Pos_ref are Byte, so they hold only 0 to 255.
        /// </summary>
        Byte Ausfuehrung { get; set; }
        string Groesse { get; set; }
        string Groesse_US { get; set; }
        string Groesse_UK { get; set; }
        string Groesse_EU { get; set; }
        Byte Pos_ref { get; set; }
        /// <summary>
        /// Vk_akt, Vk_mond, Vk_soll and Vk_redu each come as a base, _fili and _fili2 triple, and
        /// Hauswaer, Filiwaer and Filiwaer2 below follow the same pattern.
        /// </summary>
        decimal Vk_akt { get; set; }
        decimal Vk_akt_fili { get; set; }
        decimal Vk_akt_fili2 { get; set; }
        decimal Vk_mond { get; set; }
        decimal Vk_mond_fili { get; set; }
        decimal Vk_mond_fili2 { get; set; }
        string BarDaten { get; set; }
        string Code25int { get; set; }
        string FremdEan { get; set; }
        string Mand_kurz { get; set; }
        decimal Vk_soll { get; set; }
        decimal Vk_soll_fili { get; set; }
        decimal Vk_soll_fili2 { get; set; }
        decimal Vk_redu { get; set; }
        decimal Vk_redu_fili { get; set; }
        decimal Vk_redu_fili2 { get; set; }
        string Hauswaer { get; set; }
        string Filiwaer { get; set; }
        string Filiwaer2 { get; set; }
        string Waer2 { get; set; }
        decimal Vk_akt_EUR { get; set; }
        int EgalisierungsNr { get; set; }
        string Bestellnummer { get; set; }
        string Warengruppe { get; set; }
        string Warengruppen_Bez { get; set; }
        string Saison { get; set; }
        string SaisonBez { get; set; }
        string Bild { get; set; }
        byte[] Picture { get; set; }
        DateTime Editdat { get; set; }
        string Lief_Kurz { get; set; }
        string Lief_lief { get; set; }
        string Farbe { get; set; }
        string Farbe_Bez { get; set; }
        string Handelsmarke { get; set; }
        string Handelsmarke_Bez { get; set; }
        string Groessengang { get; set; }
        string Zugabetext { get; set; }
        /// <summary>
        /// Only EkNetto, EBrutto and KeyKund are nullable in this row, so these three can be absent
        /// while the other numeric fields always hold a value.
        /// </summary>
        decimal? EkNetto { get; set; }
        decimal? EBrutto { get; set; }
        string Lagerplatz { get; set; }
        string LagerNum { get; set; }
        string Matr { get; set; }
        string Matr_Bez { get; set; }
        string Absatz { get; set; }
        string Absatz_Bez { get; set; }
        string Sohle { get; set; }
        string Sohle_Bez { get; set; }
        string Form { get; set; }
        string Form_Bez { get; set; }
        string Futter { get; set; }
        string Futter_Bez { get; set; }
        string Weite { get; set; }
        string Weite_Bez { get; set; }
        string Farb_Id { get; set; }
        string Farb_Eas { get; set; }
        string Farb_Bez { get; set; }
        string Model { get; set; }
        /// <summary>
        /// LetzterWareneingang is typed String rather than DateTime like Editdat.
        /// </summary>
        String LetzterWareneingang { get; set; }
        string KundName { get; set; }
        string KundNummer { get; set; }
        string KundOrt { get; set; }
        int? KeyKund { get; set; }
        ART Art { get; set; }
    }

    /// <summary>
    /// Query parameters in which Sortierung is a nullable Byte beside a string Sortierungsliste,
    /// Filiale is nullable, and the field list exists both as one string and as an
    /// IList&lt;string&gt;.
    /// </summary>
    public interface IEtikettenParameter
    {
        Int32 JobNr { get; set; }
        String Sprache { get; set; }
        Byte? Sortierung { get; set; }
        String Sortierungsliste { get; set; }
        Int32? Filiale { get; set; }
        String FeldListeAlsString { get; set; }
        IList<string> FeldListe { get; set; }
        Int32 AnzahlLeereEtiketten { get; set; }
    }
}
