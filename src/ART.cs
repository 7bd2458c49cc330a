/*
 * Carries an article's number and name as a WCF data contract. It has factories for an instance
 * with empty texts and for an instance with sample data. Equals and GetHashCode use the same two
 * texts, so equal articles also hash alike, and the tests rely on this when comparing against
 * ART.PreviewObject().
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Druckvariablen des Artikels. Vertragsname, Namespace und Eigenschaftsnamen bilden die
    /// WCF-Namen.
    /// </summary>
    [DataContract(Name = "ART", Namespace = "EBG")]
    public class ART : IEquatable<ART>
    {
        /// <summary>
        /// Together with Bezeichnung, this is the only data that Equals and GetHashCode look at.
        /// </summary>
        [DataMember] public string Artikelnummer { get; set; }
        [DataMember] public string Bezeichnung { get; set; }

        /// <summary>
        /// Artikel ohne Daten; die Texte sind leer statt null.
        /// </summary>
        public static ART EmptyObject()
        {
            // EmptyObject is not equal to new ART(), because string.Equals("", null) is false.
            ART empty = new ART();
            empty.Artikelnummer = string.Empty;
            empty.Bezeichnung = string.Empty;
            return empty;
        }

        /// <summary>
        /// Beispieldaten für die Vorschau eines Layouts.
        /// </summary>
        public static ART PreviewObject()
        {
            ART preview = new ART();
            preview.Artikelnummer = "123.45.007";
            preview.Bezeichnung = "Artikelbezeichnung";
            return preview;
        }

        public bool Equals(ART other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // string.Equals compares ordinally and treats two nulls as equal, so two default
            // articles are equal.
            return string.Equals(this.Artikelnummer, other.Artikelnummer)
                   && string.Equals(this.Bezeichnung, other.Bezeichnung);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type must match, so an instance of a derived class never equals a plain
            // ART.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ART)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null text contributes 0, so two default articles both hash to 0. The multiply
                // by 397 and the XOR mix the two texts, and unchecked lets the product wrap
                // instead of throwing.
                int hashCode = (this.Artikelnummer != null ? this.Artikelnummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Bezeichnung != null ? this.Bezeichnung.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
