/*
 * Holds the values of one delivery-note print row: page and note numbers, copy and continuation
 * flags, caption texts in the T_ properties, article and warehouse data, 23 numbered columns each
 * of Groesse, Menge and Offen, two decimal prices, text dates, from and to branches, an image with
 * its name and a nested ART. PreviewObject builds a filled sample so a layout can be viewed
 * without real data. Equals and GetHashCode walk every property in the same order, so two
 * instances with matching content compare equal and share a hash.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Definition der Variablen aus dem Druckobjekt LDL85
    /// </summary>
    public class Lieferschein : IEquatable<Lieferschein>
    {
        /// <summary>
        /// Page number of the record. It is compared in Equals, seeds the hash in GetHashCode and
        /// is the first value ToString prints.
        /// </summary>
        public Int32 Seite { get; set; }
        /// <summary>
        /// Numeric note number, kept beside the text LieferscheinNummer. Nothing here derives one
        /// from the other, so a caller that sets one must set the other, and both take part in
        /// equality.
        /// </summary>
        public Int32 LsNummer { get; set; }
        /// <summary>
        /// Marks a copy print. PreviewObject takes it as a parameter that defaults to false, and a
        /// copy never equals an original whose other values match.
        /// </summary>
        public bool Kopie { get; set; }
        /// <summary>
        /// Set when the row continues a note from an earlier page. PreviewObject passes its
        /// fortsetzung argument here, which defaults to false.
        /// </summary>
        public bool IstFortsetzung { get; set; }
        /// <summary>
        /// Herst and Status are plain strings that the preview leaves empty. Like every string
        /// here, they accept null, and null only equals another null.
        /// </summary>
        public String Herst { get; set; }
        public String Status { get; set; }
        /// <summary>
        /// Properties prefixed T_ hold caption text rather than data. PreviewObject fills each with
        /// a German label such as Lieferschein or Artikel, while the property of the same name
        /// without the prefix holds the value.
        /// </summary>
        public String T_Lieferschein { get; set; }
        /// <summary>
        /// Text form of the note number. ToString prints this one, not LsNummer.
        /// </summary>
        public String LieferscheinNummer { get; set; }
        public String T_Artikel { get; set; }
        public String Artikel { get; set; }
        public String T_Herst { get; set; }
        public String T_Lagernummer { get; set; }
        /// <summary>
        /// HerstKurz, Lagernummer, HerstAnr and Modell carry the article identification, and the
        /// preview fills each with a short sample text.
        /// </summary>
        public String HerstKurz { get; set; }
        public String Lagernummer { get; set; }
        public String T_HerstAnr { get; set; }
        public String T_Modell { get; set; }
        public String HerstAnr { get; set; }
        public String Modell { get; set; }
        public String Groessen { get; set; }
        /// <summary>
        /// Groessen, Mengen and Preise are single strings. The preview leaves all three empty and
        /// fills the numbered columns below instead.
        /// </summary>
        public String Mengen { get; set; }
        public String Preise { get; set; }
        /// <summary>
        /// First of 23 size columns, Groesse01 to Groesse23. PreviewObject counts from 30 to 41 in
        /// steps of 0.5, so column n holds 29.5 + 0.5 × n; for example, Groesse06 is 32.5. The
        /// values are text, so a decimal point passes on as written and is not formatted by
        /// culture.
        /// </summary>
        public String Groesse01 { get; set; }
        public String Groesse02 { get; set; }
        public String Groesse03 { get; set; }
        public String Groesse04 { get; set; }
        public String Groesse05 { get; set; }
        public String Groesse06 { get; set; }
        public String Groesse07 { get; set; }
        public String Groesse08 { get; set; }
        public String Groesse09 { get; set; }
        public String Groesse10 { get; set; }
        public String Groesse11 { get; set; }
        public String Groesse12 { get; set; }
        public String Groesse13 { get; set; }
        public String Groesse14 { get; set; }
        public String Groesse15 { get; set; }
        public String Groesse16 { get; set; }
        public String Groesse17 { get; set; }
        public String Groesse18 { get; set; }
        public String Groesse19 { get; set; }
        public String Groesse20 { get; set; }
        public String Groesse21 { get; set; }
        public String Groesse22 { get; set; }
        public String Groesse23 { get; set; }
        /// <summary>
        /// First of 23 quantity columns, also text. Equality uses ordinal string comparison, so a
        /// Menge of 01 and one of 1 count as different. Across the 23 columns the preview rises
        /// from 0 to 5 and falls back to 0, twice.
        /// </summary>
        public String Menge01 { get; set; }
        public String Menge02 { get; set; }
        public String Menge03 { get; set; }
        public String Menge04 { get; set; }
        public String Menge05 { get; set; }
        public String Menge06 { get; set; }
        public String Menge07 { get; set; }
        public String Menge08 { get; set; }
        public String Menge09 { get; set; }
        public String Menge10 { get; set; }
        public String Menge11 { get; set; }
        public String Menge12 { get; set; }
        public String Menge13 { get; set; }
        public String Menge14 { get; set; }
        public String Menge15 { get; set; }
        public String Menge16 { get; set; }
        public String Menge17 { get; set; }
        public String Menge18 { get; set; }
        public String Menge19 { get; set; }
        public String Menge20 { get; set; }
        public String Menge21 { get; set; }
        public String Menge22 { get; set; }
        public String Menge23 { get; set; }
        /// <summary>
        /// First of 23 Offen columns, text like the other two groups. The preview puts values from
        /// 0 to 2 here, each no larger than the Menge with the same number.
        /// </summary>
        public String Offen01 { get; set; }
        public String Offen02 { get; set; }
        public String Offen03 { get; set; }
        public String Offen04 { get; set; }
        public String Offen05 { get; set; }
        public String Offen06 { get; set; }
        public String Offen07 { get; set; }
        public String Offen08 { get; set; }
        public String Offen09 { get; set; }
        public String Offen10 { get; set; }
        public String Offen11 { get; set; }
        public String Offen12 { get; set; }
        public String Offen13 { get; set; }
        public String Offen14 { get; set; }
        public String Offen15 { get; set; }
        public String Offen16 { get; set; }
        public String Offen17 { get; set; }
        public String Offen18 { get; set; }
        public String Offen19 { get; set; }
        public String Offen20 { get; set; }
        public String Offen21 { get; set; }
        public String Offen22 { get; set; }
        public String Offen23 { get; set; }
        /// <summary>
        /// Caption for GedrucktAm. The five captions after it, up to T_EmpfangAm, have no matching
        /// value property in this class.
        /// </summary>
        public String T_GedrucktAm { get; set; }
        public String T_ErstelltVon { get; set; }
        public String T_BereitAb { get; set; }
        public String T_Unterschrift { get; set; }
        public String T_VersandAm { get; set; }
        public String T_EmpfangAm { get; set; }
        /// <summary>
        /// Print date as text, not a DateTime. It reaches the report as written and equality
        /// compares the characters, so two spellings of the same day differ.
        /// </summary>
        public String GedrucktAm { get; set; }
        /// <summary>
        /// Captions for the two decimal amounts VkSoll and VkAkt.
        /// </summary>
        public String T_VkSoll { get; set; }
        public String T_VkAkt { get; set; }
        /// <summary>
        /// VkSoll and VkAkt are decimal, the only numeric amounts here. The == operator compares by
        /// value, so 19.95m equals 19.950m even though their scales differ. The preview sets VkSoll
        /// to 19.95 and VkAkt to 15.95.
        /// </summary>
        public Decimal VkSoll { get; set; }
        public Decimal VkAkt { get; set; }
        public String T_GebuchtAm { get; set; }
        public String T_Menge { get; set; }
        /// <summary>
        /// Booking date, kept as text like GedrucktAm and compared character by character.
        /// </summary>
        public String GebuchtAm { get; set; }
        /// <summary>
        /// Single quantity text, empty in the preview and printed by ToString.
        /// </summary>
        public String Menge { get; set; }
        /// <summary>
        /// Barcode content as text. This class takes it as given, with no check digit or length
        /// test.
        /// </summary>
        public String LieferscheinBarcode { get; set; }
        /// <summary>
        /// From branch, stored as text like FiliAn.
        /// </summary>
        public String FiliVon { get; set; }
        public String FiliAn { get; set; }
        /// <summary>
        /// Combined branch text, set on its own rather than built from FiliVon and FiliAn. The
        /// preview writes 1 - 2 for FiliVon 1 and FiliAn 2, so a caller has to keep the three in
        /// step.
        /// </summary>
        public String FiliVonAn { get; set; }
        /// <summary>
        /// Das Bild, das dem Artikel zugeornet ist, welcher in den Lieferschein gedruckt werden soll.
        /// </summary>
        public Byte[] Bildname { get; set; }
        /// <summary>
        /// Picture file name as text, separate from the Bildname bytes and compared on its own in
        /// Equals.
        /// </summary>
        public String BildnameString { get; set; }
        /// <summary>
        /// Nested article object. The preview takes it from ART.PreviewObject, and equality and
        /// hashing defer to ART's own Equals and GetHashCode.
        /// </summary>
        public ART Art { get; set; }
        /// <summary>
        /// Lists only six properties, so two records that differ in other fields can print the same
        /// text.
        /// </summary>
        public override string ToString()
        {
            // A null property prints as nothing between its label and the following comma.
            return $"Seite {Seite}, LieferscheinNummer {LieferscheinNummer}, FiliVonAn {FiliVonAn}, Artikel {Artikel}, Menge {Menge}, LieferscheinBarcode {LieferscheinBarcode}";
        }
        /// <summary>
        /// Gibt ein Objekt mit eingefügten Testdaten zurück. Wird zum Ansehen des Dokuments verwendet.
        /// </summary>
        public static Lieferschein PreviewObject(int seite = 1, int lsNummer = 1, bool kopie = false, bool fortsetzung = false)
        {
            // Label texts are filled in and several value fields stay empty, so a preview shows
            // the label layout as well as the per-size columns. Bildname stays null; the preview
            // carries only BildnameString, so a layout showing the image bytes gets no picture.
            return new Lieferschein()
            {
                Seite = seite,
                LsNummer = lsNummer,
                Kopie = kopie,
                IstFortsetzung = fortsetzung,
                Herst = string.Empty,
                Status = string.Empty,
                T_Lieferschein = "Lieferschein",
                LieferscheinNummer = "LS1234567890",
                T_Artikel = "Artikel",
                Artikel = string.Empty,
                T_Herst = "Hersteller",
                T_Lagernummer = "Lagernummer",
                HerstKurz = "Hersteller",
                Lagernummer = "LagerNr 123",
                T_HerstAnr = "Herstellerartikelnummer",
                T_Modell = "Modell",
                HerstAnr = "HerstellerAnr 123",
                Modell = "Modell 123",
                Groessen = string.Empty,
                Mengen = string.Empty,
                Preise = string.Empty,
                Groesse01 = "30",
                Groesse02 = "30.5",
                Groesse03 = "31",
                Groesse04 = "31.5",
                Groesse05 = "32",
                Groesse06 = "32.5",
                Groesse07 = "33",
                Groesse08 = "33.5",
                Groesse09 = "34",
                Groesse10 = "34.5",
                Groesse11 = "35",
                Groesse12 = "35.5",
                Groesse13 = "36",
                Groesse14= "36.5",
                Groesse15 = "37",
                Groesse16 = "37.5",
                Groesse17 = "38",
                Groesse18 = "38.5",
                Groesse19 = "39",
                Groesse20 = "39.5",
                Groesse21 = "40",
                Groesse22 = "40.5",
                Groesse23 = "41",
                Menge01 = "0",
                Menge02 = "1",
                Menge03 = "2",
                Menge04 = "3",
                Menge05 = "4",
                Menge06 = "5",
                Menge07 = "5",
                Menge08 = "4",
                Menge09 = "3",
                Menge10 = "2",
                Menge11 = "1",
                Menge12 = "0",
                Menge13 = "1",
                Menge14 = "2",
                Menge15 = "3",
                Menge16 = "4",
                Menge17 = "5",
                Menge18 = "5",
                Menge19 = "4",
                Menge20 = "3",
                Menge21 = "2",
                Menge22 = "1",
                Menge23 = "0",
                Offen01 = "0",
                Offen02 = "0",
                Offen03 = "1",
                Offen04 = "0",
                Offen05 = "0",
                Offen06 = "2",
                Offen07 = "2",
                Offen08 = "0",
                Offen09 = "0",
                Offen10 = "1",
                Offen11 = "0",
                Offen12 = "0",
                Offen13 = "0",
                Offen14 = "1",
                Offen15 = "1",
                Offen16 = "0",
                Offen17 = "2",
                Offen18 = "2",
                Offen19 = "0",
                Offen20 = "1",
                Offen21 = "1",
                Offen22 = "0",
                Offen23 = "0",
                T_GedrucktAm = "Gedruckt am",
                T_ErstelltVon = "Erstellt von",
                T_BereitAb = "Bereit ab",
                T_Unterschrift = "Unterschrift",
                T_VersandAm = "Versand am",
                T_EmpfangAm = "Empfang am",
                GedrucktAm = "01.06.2019",
                T_VkSoll = "VK-Soll",
                T_VkAkt = "VK-Akt",
                VkSoll = 19.95m,
                VkAkt = 15.95m,
                T_GebuchtAm = "Gebucht am",
                T_Menge = "Menge",
                GebuchtAm = "01.05.2019",
                Menge = string.Empty,
                LieferscheinBarcode = "010123450199",
                FiliVon = "1",
                FiliAn = "2",
                FiliVonAn = "1 - 2",
                BildnameString = "Bildname.jpg",
                Art = ART.PreviewObject()
            };
        }
    #region Equals

    /// <summary>
    /// Compares property by property and stops at the first mismatch. Integers, flags and decimals
    /// use ==. Strings use the static string.Equals, which is ordinal and case sensitive and treats
    /// two nulls as equal. Bildname and Art go through the static object.Equals, which for the byte
    /// array compares references, so two arrays holding the same bytes are equal only if they are
    /// the same instance.
    /// </summary>
    public bool Equals(Lieferschein other)
    {
      // A null argument is never equal, and this check keeps the member accesses below from
      // failing on null.
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      // The same instance is equal without walking the properties.
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      // The four value-type checks come first because they are cheapest. The order of the chain
      // affects only speed, not the result, since every term must hold.
      return Seite == other.Seite && LsNummer == other.LsNummer && Kopie == other.Kopie && IstFortsetzung == other.IstFortsetzung && string.Equals(Herst, other.Herst) && string.Equals(Status, other.Status) && string.Equals(T_Lieferschein, other.T_Lieferschein) && string.Equals(LieferscheinNummer, other.LieferscheinNummer) && string.Equals(T_Artikel, other.T_Artikel) && string.Equals(Artikel, other.Artikel) && string.Equals(T_Herst, other.T_Herst) && string.Equals(T_Lagernummer, other.T_Lagernummer) && string.Equals(HerstKurz, other.HerstKurz) && string.Equals(Lagernummer, other.Lagernummer) && string.Equals(T_HerstAnr, other.T_HerstAnr) && string.Equals(T_Modell, other.T_Modell) && string.Equals(HerstAnr, other.HerstAnr) && string.Equals(Modell, other.Modell) && string.Equals(Groessen, other.Groessen) && string.Equals(Mengen, other.Mengen) && string.Equals(Preise, other.Preise) && string.Equals(Groesse01, other.Groesse01) && string.Equals(Groesse02, other.Groesse02) && string.Equals(Groesse03, other.Groesse03) && string.Equals(Groesse04, other.Groesse04) && string.Equals(Groesse05, other.Groesse05) && string.Equals(Groesse06, other.Groesse06) && string.Equals(Groesse07, other.Groesse07) && string.Equals(Groesse08, other.Groesse08) && string.Equals(Groesse09, other.Groesse09) && string.Equals(Groesse10, other.Groesse10) && string.Equals(Groesse11, other.Groesse11) && string.Equals(Groesse12, other.Groesse12) && string.Equals(Groesse13, other.Groesse13) && string.Equals(Groesse14, other.Groesse14) && string.Equals(Groesse15, other.Groesse15) && string.Equals(Groesse16, other.Groesse16) && string.Equals(Groesse17, other.Groesse17) && string.Equals(Groesse18, other.Groesse18) && string.Equals(Groesse19, other.Groesse19) && string.Equals(Groesse20, other.Groesse20) && string.Equals(Groesse21, other.Groesse21) && string.Equals(Groesse22, other.Groesse22) && string.Equals(Groesse23, other.Groesse23) && string.Equals(Menge01, other.Menge01) && string.Equals(Menge02, other.Menge02) && string.Equals(Menge03, other.Menge03) && string.Equals(Menge04, other.Menge04) && string.Equals(Menge05, other.Menge05) && string.Equals(Menge06, other.Menge06) && string.Equals(Menge07, other.Menge07) && string.Equals(Menge08, other.Menge08) && string.Equals(Menge09, other.Menge09) && string.Equals(Menge10, other.Menge10) && string.Equals(Menge11, other.Menge11) && string.Equals(Menge12, other.Menge12) && string.Equals(Menge13, other.Menge13) && string.Equals(Menge14, other.Menge14) && string.Equals(Menge15, other.Menge15) && string.Equals(Menge16, other.Menge16) && string.Equals(Menge17, other.Menge17) && string.Equals(Menge18, other.Menge18) && string.Equals(Menge19, other.Menge19) && string.Equals(Menge20, other.Menge20) && string.Equals(Menge21, other.Menge21) && string.Equals(Menge22, other.Menge22) && string.Equals(Menge23, other.Menge23) && string.Equals(Offen01, other.Offen01) && string.Equals(Offen02, other.Offen02) && string.Equals(Offen03, other.Offen03) && string.Equals(Offen04, other.Offen04) && string.Equals(Offen05, other.Offen05) && string.Equals(Offen06, other.Offen06) && string.Equals(Offen07, other.Offen07) && string.Equals(Offen08, other.Offen08) && string.Equals(Offen09, other.Offen09) && string.Equals(Offen10, other.Offen10) && string.Equals(Offen11, other.Offen11) && string.Equals(Offen12, other.Offen12) && string.Equals(Offen13, other.Offen13) && string.Equals(Offen14, other.Offen14) && string.Equals(Offen15, other.Offen15) && string.Equals(Offen16, other.Offen16) && string.Equals(Offen17, other.Offen17) && string.Equals(Offen18, other.Offen18) && string.Equals(Offen19, other.Offen19) && string.Equals(Offen20, other.Offen20) && string.Equals(Offen21, other.Offen21) && string.Equals(Offen22, other.Offen22) && string.Equals(Offen23, other.Offen23) && string.Equals(T_GedrucktAm, other.T_GedrucktAm) && string.Equals(T_ErstelltVon, other.T_ErstelltVon) && string.Equals(T_BereitAb, other.T_BereitAb) && string.Equals(T_Unterschrift, other.T_Unterschrift) && string.Equals(T_VersandAm, other.T_VersandAm) && string.Equals(T_EmpfangAm, other.T_EmpfangAm) && string.Equals(GedrucktAm, other.GedrucktAm) && string.Equals(T_VkSoll, other.T_VkSoll) && string.Equals(T_VkAkt, other.T_VkAkt) && VkSoll == other.VkSoll && VkAkt == other.VkAkt && string.Equals(T_GebuchtAm, other.T_GebuchtAm) && string.Equals(T_Menge, other.T_Menge) && string.Equals(GebuchtAm, other.GebuchtAm) && string.Equals(Menge, other.Menge) && string.Equals(LieferscheinBarcode, other.LieferscheinBarcode) && string.Equals(FiliVon, other.FiliVon) && string.Equals(FiliAn, other.FiliAn) && string.Equals(FiliVonAn, other.FiliVonAn) && string.Equals(BildnameString, other.BildnameString) && Equals(Bildname, other.Bildname) && Equals(Art, other.Art);
    }

    /// <summary>
    /// Entry point for untyped callers such as collections. It narrows to the typed overload once
    /// the type check passes.
    /// </summary>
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
      // Requires the exact same runtime type. An instance of a derived class therefore never
      // equals a plain Lieferschein, and a.Equals(b) always gives the same answer as b.Equals(a).
      if (obj.GetType() != this.GetType())
      {
        return false;
      }
      // The cast cannot fail here, because the type check above has passed.
      return Equals((Lieferschein)obj);
    }

    /// <summary>
    /// Mixes every property that Equals compares, in the same order, so equal instances get equal
    /// hashes. All properties are settable, so changing one after the object has gone into a
    /// HashSet or a Dictionary key changes its hash, and the collection can no longer find it.
    /// </summary>
    public override int GetHashCode()
    {
        // Multiplying by 397 runs past the Int32 range after a few steps. The unchecked block lets
        // the value wrap instead of throwing when the project builds with overflow checks.
        unchecked
        {
            // Seeds the hash with Seite. With Seite 1 and LsNummer 2, the next step gives 1 × 397
            // ^ 2 = 399.
            var hashCode = Seite;
            hashCode = (hashCode * 397) ^ LsNummer;
            // A Boolean hashes to 1 for true and 0 for false, so each flag can flip only the
            // lowest bit of the value at its step.
            hashCode = (hashCode * 397) ^ Kopie.GetHashCode();
            hashCode = (hashCode * 397) ^ IstFortsetzung.GetHashCode();
            // A null string adds 0 instead of calling GetHashCode, so every string property may be
            // null. The same pattern repeats for all the string properties below.
            hashCode = (hashCode * 397) ^ (Herst != null ? Herst.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Status != null ? Status.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Lieferschein != null ? T_Lieferschein.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (LieferscheinNummer != null ? LieferscheinNummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Artikel != null ? T_Artikel.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Artikel != null ? Artikel.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Herst != null ? T_Herst.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Lagernummer != null ? T_Lagernummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (HerstKurz != null ? HerstKurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Lagernummer != null ? Lagernummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_HerstAnr != null ? T_HerstAnr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Modell != null ? T_Modell.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (HerstAnr != null ? HerstAnr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groessen != null ? Groessen.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Mengen != null ? Mengen.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Preise != null ? Preise.GetHashCode() : 0);
            // The 23 size columns come next, then the quantity and open columns, in the same order
            // as in Equals.
            hashCode = (hashCode * 397) ^ (Groesse01 != null ? Groesse01.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse02 != null ? Groesse02.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse03 != null ? Groesse03.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse04 != null ? Groesse04.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse05 != null ? Groesse05.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse06 != null ? Groesse06.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse07 != null ? Groesse07.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse08 != null ? Groesse08.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse09 != null ? Groesse09.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse10 != null ? Groesse10.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse11 != null ? Groesse11.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse12 != null ? Groesse12.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse13 != null ? Groesse13.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse14 != null ? Groesse14.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse15 != null ? Groesse15.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse16 != null ? Groesse16.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse17 != null ? Groesse17.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse18 != null ? Groesse18.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse19 != null ? Groesse19.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse20 != null ? Groesse20.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse21 != null ? Groesse21.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse22 != null ? Groesse22.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Groesse23 != null ? Groesse23.GetHashCode() : 0);
            // Quantity columns, hashed from their text as compared in Equals, so 01 and 1 give
            // different contributions.
            hashCode = (hashCode * 397) ^ (Menge01 != null ? Menge01.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge02 != null ? Menge02.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge03 != null ? Menge03.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge04 != null ? Menge04.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge05 != null ? Menge05.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge06 != null ? Menge06.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge07 != null ? Menge07.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge08 != null ? Menge08.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge09 != null ? Menge09.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge10 != null ? Menge10.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge11 != null ? Menge11.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge12 != null ? Menge12.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge13 != null ? Menge13.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge14 != null ? Menge14.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge15 != null ? Menge15.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge16 != null ? Menge16.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge17 != null ? Menge17.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge18 != null ? Menge18.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge19 != null ? Menge19.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge20 != null ? Menge20.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge21 != null ? Menge21.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge22 != null ? Menge22.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge23 != null ? Menge23.GetHashCode() : 0);
            // Open columns, the last of the three numbered groups of 23.
            hashCode = (hashCode * 397) ^ (Offen01 != null ? Offen01.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen02 != null ? Offen02.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen03 != null ? Offen03.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen04 != null ? Offen04.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen05 != null ? Offen05.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen06 != null ? Offen06.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen07 != null ? Offen07.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen08 != null ? Offen08.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen09 != null ? Offen09.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen10 != null ? Offen10.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen11 != null ? Offen11.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen12 != null ? Offen12.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen13 != null ? Offen13.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen14 != null ? Offen14.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen15 != null ? Offen15.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen16 != null ? Offen16.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen17 != null ? Offen17.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen18 != null ? Offen18.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen19 != null ? Offen19.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen20 != null ? Offen20.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen21 != null ? Offen21.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen22 != null ? Offen22.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Offen23 != null ? Offen23.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_GedrucktAm != null ? T_GedrucktAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_ErstelltVon != null ? T_ErstelltVon.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_BereitAb != null ? T_BereitAb.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Unterschrift != null ? T_Unterschrift.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_VersandAm != null ? T_VersandAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_EmpfangAm != null ? T_EmpfangAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (GedrucktAm != null ? GedrucktAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_VkSoll != null ? T_VkSoll.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_VkAkt != null ? T_VkAkt.GetHashCode() : 0);
            // Decimal hashes follow decimal equality, so 19.95m and 19.950m, which are equal under
            // ==, also hash alike.
            hashCode = (hashCode * 397) ^ VkSoll.GetHashCode();
            hashCode = (hashCode * 397) ^ VkAkt.GetHashCode();
            hashCode = (hashCode * 397) ^ (T_GebuchtAm != null ? T_GebuchtAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (T_Menge != null ? T_Menge.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (GebuchtAm != null ? GebuchtAm.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Menge != null ? Menge.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (LieferscheinBarcode != null ? LieferscheinBarcode.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (FiliVon != null ? FiliVon.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (FiliAn != null ? FiliAn.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (FiliVonAn != null ? FiliVonAn.GetHashCode() : 0);
            // BildnameString comes before Bildname, as in Equals. The order changes only the hash
            // value, not whether equal objects match.
            hashCode = (hashCode * 397) ^ (BildnameString != null ? BildnameString.GetHashCode() : 0);
            // An array's hash is tied to the instance, which matches the reference comparison in
            // Equals. Arrays with equal bytes can therefore give different hashes.
            hashCode = (hashCode * 397) ^ (Bildname != null ? Bildname.GetHashCode() : 0);
            // Uses ART's own hash, which must agree with ART's Equals for this hash to stay
            // consistent.
            hashCode = (hashCode * 397) ^ (Art != null ? Art.GetHashCode() : 0);
            // The result may be negative after wrapping. Callers rely only on equal objects
            // producing equal values.
            return hashCode;
        }
    }
    #endregion
  }
}
