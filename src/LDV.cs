/*
 * Holds a serializable record of four numbered slots, each with a visibility flag, FiliAn, Mengen
 * and Groessen texts, an image name and bytes, Kopie and Fortsetzung flags and an ART value, plus
 * three texts shared by all slots. EmptyObject and PreviewObject build filled-in instances: the
 * first has empty strings and non-null arrays, and the second has distinct sample data in each
 * slot. Equality and hashing cover every member except the four image byte arrays. GetHashCode
 * folds in exactly the members that Equals compares, in the same order.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The contract name and namespace are fixed here, so the serialized element stays LDV in EBG
    /// even if the CLR class is renamed or moved. The members carry no Name, so each serialized
    /// name is the property name, and renaming a property changes the wire format.
    /// </summary>
    [DataContract(Name = "LDV", Namespace = "EBG")]
    public class LDV : IEquatable<LDV>
    {
        /// <summary>
        /// Members with a digit 1 to 4 in their name belong to the slot of that number, and Equals,
        /// GetHashCode and both factories handle each group of four the same way.
        /// </summary>
        [DataMember] public bool L_LS1_sichtbar { get; set; }
        [DataMember] public bool L_LS2_sichtbar { get; set; }
        [DataMember] public bool L_LS3_sichtbar { get; set; }
        [DataMember] public bool L_LS4_sichtbar { get; set; }

        /// <summary>
        /// T_An, T_Kopie and T_Fortsetzung are single values shared across all four slots, unlike
        /// the numbered members.
        /// </summary>
        [DataMember] public string T_An { get; set; }
        [DataMember] public string T_LS1_FiliAn { get; set; }
        [DataMember] public string T_LS2_FiliAn { get; set; }
        [DataMember] public string T_LS3_FiliAn { get; set; }
        [DataMember] public string T_LS4_FiliAn { get; set; }

        [DataMember] public string Bildname1 { get; set; }
        [DataMember] public string Bildname2 { get; set; }
        [DataMember] public string Bildname3 { get; set; }
        [DataMember] public string Bildname4 { get; set; }

        /// <summary>
        /// The image bytes are serialized but left out of Equals and GetHashCode, so two instances
        /// that differ only in Bild1 to Bild4 compare equal.
        /// </summary>
        [DataMember] public byte[] Bild1 { get; set; }
        [DataMember] public byte[] Bild2 { get; set; }
        [DataMember] public byte[] Bild3 { get; set; }
        [DataMember] public byte[] Bild4 { get; set; }

        [DataMember] public string T_LS1_Mengen { get; set; }
        [DataMember] public string T_LS2_Mengen { get; set; }
        [DataMember] public string T_LS3_Mengen { get; set; }
        [DataMember] public string T_LS4_Mengen { get; set; }

        [DataMember] public string T_Kopie { get; set; }
        /// <summary>
        /// Each slot has its own Kopie flag, while the matching text T_Kopie is shared; the
        /// Fortsetzung members below follow the same pattern.
        /// </summary>
        [DataMember] public bool L_LS1_istKopie { get; set; }
        [DataMember] public bool L_LS2_istKopie { get; set; }
        [DataMember] public bool L_LS3_istKopie { get; set; }
        [DataMember] public bool L_LS4_istKopie { get; set; }

        [DataMember] public string T_Fortsetzung { get; set; }
        [DataMember] public bool L_LS1_istFortsetzung { get; set; }
        [DataMember] public bool L_LS2_istFortsetzung { get; set; }
        [DataMember] public bool L_LS3_istFortsetzung { get; set; }
        [DataMember] public bool L_LS4_istFortsetzung { get; set; }

        [DataMember] public string T_LS1_Groessen { get; set; }
        [DataMember] public string T_LS2_Groessen { get; set; }
        [DataMember] public string T_LS3_Groessen { get; set; }
        [DataMember] public string T_LS4_Groessen { get; set; }

        /// <summary>
        /// Equals compares these through object.Equals(object, object): two nulls are equal, one
        /// null is unequal, and otherwise the ART instance's own Equals decides.
        /// </summary>
        [DataMember] public ART Art1 { get; set; }
        [DataMember] public ART Art2 { get; set; }
        [DataMember] public ART Art3 { get; set; }
        [DataMember] public ART Art4 { get; set; }



        /// <summary>
        /// Lists FiliAn, Mengen and Bildname per slot in slot order and ends with a trailing comma
        /// and space. Flags, Groessen, the shared texts and Art are left out, and null members
        /// format as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("FiliAn1 {0} M: {1} Bild {2}, FiliAn2 {3} M: {4} Bild {5}, FiliAn3 {6} M: {7} Bild {8}, " +
                                 "FiliAn4 {9} M: {10} Bild {11}, ",
                this.T_LS1_FiliAn, this.T_LS1_Mengen, this.Bildname1,
                this.T_LS2_FiliAn, this.T_LS2_Mengen, this.Bildname2,
                this.T_LS3_FiliAn, this.T_LS3_Mengen, this.Bildname3,
                this.T_LS4_FiliAn, this.T_LS4_Mengen, this.Bildname4);
        }

        /// <summary>
        /// Returns a new instance whose strings are all empty rather than null and whose byte
        /// arrays and Art values are set. The bool flags keep their default of false, so no slot is
        /// visible.
        /// </summary>
        public static LDV EmptyObject()
        {
            LDV empty = new LDV();
            // string.Equals treats null and empty as different, so an EmptyObject result never
            // equals a plain new LDV(), whose strings are null.
            empty.T_An = string.Empty;
            empty.T_Kopie = string.Empty;
            empty.T_Fortsetzung = string.Empty;

            empty.T_LS1_FiliAn = string.Empty;
            empty.T_LS2_FiliAn = string.Empty;
            empty.T_LS3_FiliAn = string.Empty;
            empty.T_LS4_FiliAn = string.Empty;

            empty.Bildname1 = string.Empty;
            empty.Bildname2 = string.Empty;
            empty.Bildname3 = string.Empty;
            empty.Bildname4 = string.Empty;

            // Each call allocates fresh arrays that hold one zero byte, rather than leaving them
            // empty or null.
            empty.Bild1 = new byte[1];
            empty.Bild2 = new byte[1];
            empty.Bild3 = new byte[1];
            empty.Bild4 = new byte[1];

            empty.T_LS1_Mengen = string.Empty;
            empty.T_LS2_Mengen = string.Empty;
            empty.T_LS3_Mengen = string.Empty;
            empty.T_LS4_Mengen = string.Empty;

            empty.T_LS1_Groessen = string.Empty;
            empty.T_LS2_Groessen = string.Empty;
            empty.T_LS3_Groessen = string.Empty;
            empty.T_LS4_Groessen = string.Empty;

            // ART.EmptyObject is called once for each slot.
            empty.Art1 = ART.EmptyObject();
            empty.Art2 = ART.EmptyObject();
            empty.Art3 = ART.EmptyObject();
            empty.Art4 = ART.EmptyObject();

            return empty;
        }


        /// <summary>
        /// Builds sample data with all four slots visible, and the Kopie and Fortsetzung flags run
        /// through all four combinations. Slot 1 has neither, slot 2 has Kopie only, slot 3 has
        /// Fortsetzung only, and slot 4 has both.
        /// </summary>
        public static LDV PreviewObject()
        {
            LDV preview = new LDV();
            preview.T_An = "an";
            preview.T_Kopie = "Kopie";
            preview.T_Fortsetzung = "(Fortsetzung)";

            preview.L_LS1_sichtbar = true;
            preview.L_LS1_istKopie = false;
            preview.L_LS1_istFortsetzung = false;
            // Slot texts follow the slot number n: FiliAn is n, Mengen is nn and Groessen is
            // 0n-nn. For slot 3 that gives 3, 33 and 03-33.
            preview.T_LS1_FiliAn = "1";
            preview.T_LS1_Mengen = "11";
            preview.T_LS1_Groessen = "01-11";
            preview.Bildname1 = "Bild1.jpg";
            // The image is one zero byte, as in EmptyObject, while Bildname carries a sample file
            // name.
            preview.Bild1 = new byte[1];
            preview.Art1 = ART.PreviewObject();

            preview.L_LS2_sichtbar = true;
            preview.L_LS2_istKopie = true;
            preview.L_LS2_istFortsetzung = false;
            preview.T_LS2_FiliAn = "2";
            preview.T_LS2_Mengen = "22";
            preview.T_LS2_Groessen = "02-22";
            preview.Bildname2 = "Bild2.jpg";
            preview.Bild2 = new byte[1];
            preview.Art2 = ART.PreviewObject();

            preview.L_LS3_sichtbar = true;
            preview.L_LS3_istKopie = false;
            preview.L_LS3_istFortsetzung = true;
            preview.T_LS3_FiliAn = "3";
            preview.T_LS3_Mengen = "33";
            preview.T_LS3_Groessen = "03-33";
            preview.Bildname3 = "Bild3.jpg";
            preview.Bild3 = new byte[1];
            preview.Art3 = ART.PreviewObject();

            preview.L_LS4_sichtbar = true;
            preview.L_LS4_istKopie = true;
            preview.L_LS4_istFortsetzung = true;
            preview.T_LS4_FiliAn = "4";
            preview.T_LS4_Mengen = "44";
            preview.T_LS4_Groessen = "04-44";
            preview.Bildname4 = "Bild4.jpg";
            preview.Bild4 = new byte[1];
            preview.Art4 = ART.PreviewObject();

            return preview;
        }

        /// <summary>
        /// Compares members in a fixed order and stops at the first difference. Strings use static
        /// string.Equals, which is ordinal and null-safe, so null equals only null.
        /// </summary>
        public bool Equals(LDV other)
        {
            // A null argument is unequal, and the same reference returns true without comparing
            // any members.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // No runtime type check happens in this overload. An instance of a derived class can
            // therefore compare equal here even though Equals(object) would reject it.
            return this.L_LS1_sichtbar.Equals(other.L_LS1_sichtbar)
                   && this.L_LS2_sichtbar.Equals(other.L_LS2_sichtbar)
                   && this.L_LS3_sichtbar.Equals(other.L_LS3_sichtbar)
                   && this.L_LS4_sichtbar.Equals(other.L_LS4_sichtbar)
                   && string.Equals(this.T_An, other.T_An)
                   && string.Equals(this.T_LS1_FiliAn, other.T_LS1_FiliAn)
                   && string.Equals(this.T_LS2_FiliAn, other.T_LS2_FiliAn)
                   && string.Equals(this.T_LS3_FiliAn, other.T_LS3_FiliAn)
                   && string.Equals(this.T_LS4_FiliAn, other.T_LS4_FiliAn)
                   && string.Equals(this.Bildname1, other.Bildname1)
                   && string.Equals(this.Bildname2, other.Bildname2)
                   && string.Equals(this.Bildname3, other.Bildname3)
                   && string.Equals(this.Bildname4, other.Bildname4)
                   && string.Equals(this.T_LS1_Mengen, other.T_LS1_Mengen)
                   && string.Equals(this.T_LS2_Mengen, other.T_LS2_Mengen)
                   && string.Equals(this.T_LS3_Mengen, other.T_LS3_Mengen)
                   && string.Equals(this.T_LS4_Mengen, other.T_LS4_Mengen)
                   && string.Equals(this.T_Kopie, other.T_Kopie)
                   && L_LS1_istKopie.Equals(other.L_LS1_istKopie)
                   && L_LS2_istKopie.Equals(other.L_LS2_istKopie)
                   && L_LS3_istKopie.Equals(other.L_LS3_istKopie)
                   && L_LS4_istKopie.Equals(other.L_LS4_istKopie)
                   && string.Equals(this.T_Fortsetzung, other.T_Fortsetzung)
                   && L_LS1_istFortsetzung.Equals(other.L_LS1_istFortsetzung)
                   && L_LS2_istFortsetzung.Equals(other.L_LS2_istFortsetzung)
                   && L_LS3_istFortsetzung.Equals(other.L_LS3_istFortsetzung)
                   && L_LS4_istFortsetzung.Equals(other.L_LS4_istFortsetzung)
                   && string.Equals(this.T_LS1_Groessen, other.T_LS1_Groessen)
                   && string.Equals(this.T_LS2_Groessen, other.T_LS2_Groessen)
                   && string.Equals(this.T_LS3_Groessen, other.T_LS3_Groessen)
                   && string.Equals(this.T_LS4_Groessen, other.T_LS4_Groessen)
                   && Equals(this.Art1, other.Art1)
                   && Equals(this.Art2, other.Art2)
                   && Equals(this.Art3, other.Art3)
                   && Equals(this.Art4, other.Art4);
        }

        /// <summary>
        /// Requires the exact same runtime type before handing off to Equals(LDV), so a
        /// derived-class instance never equals a base instance through this overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((LDV)obj);
        }

        /// <summary>
        /// Starts from the first member's hash, then for each member in turn multiplies by 397 and
        /// XORs in that member's hash. Null strings and null Art values add 0.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap on overflow instead of throwing, even in a
            // build with overflow checking turned on.
            unchecked
            {
                // A bool hashes to 1 for true and 0 for false. With all four L_LS*_sichtbar true,
                // the steps give 1, then 1*397^1 = 396, then 396*397^1 = 157212^1 = 157213.
                int hashCode = this.L_LS1_sichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS2_sichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS3_sichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS4_sichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.T_An != null ? this.T_An.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS1_FiliAn != null ? this.T_LS1_FiliAn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS2_FiliAn != null ? this.T_LS2_FiliAn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS3_FiliAn != null ? this.T_LS3_FiliAn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS4_FiliAn != null ? this.T_LS4_FiliAn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Bildname1 != null ? this.Bildname1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Bildname2 != null ? this.Bildname2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Bildname3 != null ? this.Bildname3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Bildname4 != null ? this.Bildname4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS1_Mengen != null ? this.T_LS1_Mengen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS2_Mengen != null ? this.T_LS2_Mengen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS3_Mengen != null ? this.T_LS3_Mengen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS4_Mengen != null ? this.T_LS4_Mengen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_Kopie != null ? this.T_Kopie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.L_LS1_istKopie.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS2_istKopie.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS3_istKopie.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS4_istKopie.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.T_Fortsetzung != null ? this.T_Fortsetzung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this.L_LS1_istFortsetzung.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS2_istFortsetzung.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS3_istFortsetzung.GetHashCode();
                hashCode = (hashCode * 397) ^ this.L_LS4_istFortsetzung.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.T_LS1_Groessen != null ? this.T_LS1_Groessen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS2_Groessen != null ? this.T_LS2_Groessen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS3_Groessen != null ? this.T_LS3_Groessen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.T_LS4_Groessen != null ? this.T_LS4_Groessen.GetHashCode() : 0);
                // The Art hashes come from ART's own GetHashCode. Equal instances therefore hash
                // alike only if ART's Equals and GetHashCode agree.
                hashCode = (hashCode * 397) ^ (this.Art1 != null ? this.Art1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Art2 != null ? this.Art2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Art3 != null ? this.Art3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Art4 != null ? this.Art4.GetHashCode() : 0);
                // The result depends on every compared member. Changing any of them after the
                // instance is stored as a dictionary key or in a hash set leaves it filed under a
                // stale hash.
                return hashCode;
            }
        }

    }
}
