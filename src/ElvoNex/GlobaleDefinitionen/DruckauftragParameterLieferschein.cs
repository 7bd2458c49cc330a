/*
 * Carries the parameters of one delivery-note print request and compares them by value. Equals
 * requires the same runtime type, then compares the job-to-layout map by content with IstGleich
 * and every other property directly. GetHashCode mixes the same properties, so equal instances
 * hash alike, and ToString gives a one-line summary.
 */
using GlobaleDefinitionen.Extensions;
using System;
using System.Collections.Generic;

namespace ElvoNex.GlobaleDefinitionen
{
    public class DruckauftragParameterLieferschein
    {
        public int KeyDsvr { get; set; }
        public int KeyDauf { get; set; }
        public string RechnerName { get; set; }
        public string ReportName { get; set; }
        public Dictionary<int, string> DruckjobsMitLayout { get; set; }
        public bool Kopie { get; set; }
        public bool Seitenumbruch { get; set; }
        public LieferscheinSortierungEnum Sortierung { get; set; }

        public override string ToString()
        {
            // DruckjobsMitLayout is left out of the text, so two requests that differ only in
            // their map print identically.
            return String.Format("KeyDsvr {0}, KeyDauf {1}, RechnerName {2}, ReportName {3}, Kopie {4}, Seitenumbruch {5}, Sortierung {6}",
                KeyDsvr, KeyDauf, RechnerName, ReportName, Kopie, Seitenumbruch, Sortierung);
        }

        /// <summary>
        /// The dictionaries are compared with IstGleich, not by reference.
        /// </summary>
        protected bool Equals(DruckauftragParameterLieferschein other)
        {
            // Reached only from the public Equals after the null and type checks, so other is
            // never null here.
            return DruckjobsMitLayout.IstGleich(other.DruckjobsMitLayout) && KeyDauf == other.KeyDauf && KeyDsvr == other.KeyDsvr
                && Kopie == other.Kopie && string.Equals(RechnerName, other.RechnerName) && string.Equals(ReportName, other.ReportName)
                && Seitenumbruch == other.Seitenumbruch && Sortierung == other.Sortierung;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((DruckauftragParameterLieferschein)obj);
        }

        /// <summary>
        /// The dictionary contributes its Count, since Equals compares contents with IstGleich, so
        /// two equal parameter sets hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = DruckjobsMitLayout != null ? DruckjobsMitLayout.Count : 0;
                hashCode = (hashCode * 397) ^ KeyDauf;
                hashCode = (hashCode * 397) ^ KeyDsvr;
                hashCode = (hashCode * 397) ^ Kopie.GetHashCode();
                hashCode = (hashCode * 397) ^ (RechnerName != null ? RechnerName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ReportName != null ? ReportName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Seitenumbruch.GetHashCode();
                // The enum contributes its integer value, so equal Sortierung values always hash
                // the same.
                hashCode = (hashCode * 397) ^ (int)Sortierung;
                return hashCode;
            }
        }
    }
}
