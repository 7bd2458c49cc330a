/*
 * Carries the settings for one label print request and compares them by value: the Dsvr key,
 * computer, report, job-to-layout map, sort code, start label and direct-print flag. Equals and
 * GetHashCode are overridden together, so instances can serve as keys in hashed collections.
 */
using GlobaleDefinitionen.Extensions;
using System.Collections.Generic;

namespace ElvoNex.Datenzugriff
{
    public class DruckauftragParameterEtikett
    {
        public int KeyDsvr { get; set; }
        public string RechnerName { get; set; }
        public string ReportName { get; set; }
        public Dictionary<int, string> DruckjobsMitLayout { get; set; }

        /// <summary>
        /// Code der Sortierung (orientiert am HWS)
        /// ('KeyAgru', 'Hersteller','Artikelnummer','Bezeichnung', 'Filiale', 'Modell','Vk.Aktuell','Vk.Soll',Vk.Redu)
        /// </summary>
        public string Sortierung { get; set; }

        public int StartEtikett { get; set; }

        public bool DirektDruck { get; set; }

        /// <summary>
        /// Sortierung is compared ordinally, so letter case counts.
        /// </summary>
        protected bool Equals(DruckauftragParameterEtikett other)
        {
            // Reached only after the public Equals has checked for null and exact type. The maps
            // are compared by content through IstGleich, and whether a null map is accepted
            // depends on that extension.
            return DruckjobsMitLayout.IstGleich(other.DruckjobsMitLayout) && KeyDsvr == other.KeyDsvr && string.Equals(RechnerName, other.RechnerName) &&
                   string.Equals(ReportName, other.ReportName) && string.Equals(Sortierung, other.Sortierung) && StartEtikett == other.StartEtikett
                   && DirektDruck == other.DirektDruck;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((DruckauftragParameterEtikett) obj);
        }

        /// <summary>
        /// As in the delivery-note parameters, the dictionary contributes its Count, which equal
        /// contents share, since Equals compares contents.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: a map with 2 entries and KeyDsvr 7 give 2, then 2*397 = 794, and 794 ^
                // 7 = 797.
                int hashCode = DruckjobsMitLayout != null ? DruckjobsMitLayout.Count : 0;
                hashCode = (hashCode*397) ^ KeyDsvr;
                hashCode = (hashCode*397) ^ (RechnerName != null ? RechnerName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ReportName != null ? ReportName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Sortierung != null ? Sortierung.GetHashCode() : 0);
                // The hash derives from settable properties, so changing any of them while the
                // instance sits in a hashed collection moves it to a different bucket.
                hashCode = (hashCode*397) ^ StartEtikett;
                hashCode = (hashCode*397) ^ DirektDruck.GetHashCode();
                return hashCode;
            }
        }
    }
}
