/*
 * Holds the parameters of a label request: JobNr, Sprache, Sortierung, Filiale, a field list and
 * the number of empty labels. Value equality covers every property, including the IAbbildung ones.
 * GetHashCode mixes in the same members, so equal parameters hash alike. The == and != operators
 * route through object.Equals, so they agree with Equals, including on null. The
 * change-notification accessors and the selection setter have empty bodies.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;
using IComparable = System.IComparable;
using System;

namespace GlobaleDefinitionen
{
    public class EtikettenParameter : IBuchungsparameter, IEtikettenParameter, IEquatable<EtikettenParameter>, IAbbildung, IAbbildungBasis, INotifyPropertyChanged
    {
        #region <Equals>

        /// <summary>
        /// Compares every property in turn and stops at the first mismatch. Strings use the static
        /// string.Equals, which is ordinal. Reference-typed members go through the static
        /// object.Equals, so two nulls count as equal. FeldListe goes through the IstGleich
        /// extension instead of a reference comparison.
        /// </summary>
        public bool Equals(EtikettenParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return JobNr == other.JobNr && string.Equals(Sprache, other.Sprache) &&
                   Sortierung == other.Sortierung && string.Equals(Sortierungsliste, other.Sortierungsliste) &&
                   Filiale == other.Filiale && string.Equals(FeldListeAlsString, other.FeldListeAlsString) &&
                   FeldListe.IstGleich(other.FeldListe) && Equals(Kennzeichen, other.Kennzeichen) && string.Equals(Kennzeichentext, other.Kennzeichentext) && Equals(Schluessel, other.Schluessel) && string.Equals(Bezeichnung, other.Bezeichnung) && string.Equals(Anzeigetext, other.Anzeigetext) && Equals(ID, other.ID) && Status == other.Status && Mandant == other.Mandant && Equals(Suchen, other.Suchen) && Ausgewaehlt.Equals(other.Ausgewaehlt) && NichtAusgewaehlt.Equals(other.NichtAusgewaehlt) && AnzahlLeereEtiketten == other.AnzahlLeereEtiketten;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a subclass instance never equals a base instance
            // and Equals stays symmetric.
            if (obj.GetType() != GetType()) return false;
            return Equals((EtikettenParameter)obj);
        }

        /// <summary>
        /// Every member compared in Equals is mixed in with the factor 397. Unchecked lets the
        /// multiplication overflow and wrap instead of throwing. FeldListe adds its Count, since
        /// Equals compares it with IstGleich, so equal lists in different instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: JobNr 5 with Sprache null gives (5 * 397) ^ 0 = 1985 after the second
                // step. A null Sortierung or Filiale adds 0, because Nullable<T>.GetHashCode
                // returns 0 when there is no value.
                var hashCode = JobNr;
                hashCode = (hashCode * 397) ^ (Sprache != null ? Sprache.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Sortierung.GetHashCode();
                hashCode = (hashCode * 397) ^ (Sortierungsliste != null ? Sortierungsliste.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Filiale.GetHashCode();
                hashCode = (hashCode * 397) ^ (FeldListeAlsString != null ? FeldListeAlsString.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FeldListe != null ? FeldListe.Count : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichen != null ? Kennzeichen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichentext != null ? Kennzeichentext.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Schluessel != null ? Schluessel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Anzeigetext != null ? Anzeigetext.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ID != null ? ID.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)Status;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Suchen != null ? Suchen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Ausgewaehlt.GetHashCode();
                hashCode = (hashCode * 397) ^ NichtAusgewaehlt.GetHashCode();
                hashCode = (hashCode * 397) ^ AnzahlLeereEtiketten.GetHashCode();
                return hashCode;
            }
        }

        #endregion

        public int JobNr { get; set; }
        public string Sprache { get; set; }
        /// <summary>
        /// Enumwert als byte für die Sortierungsliste aus der tech.App
        /// </summary>
        public byte? Sortierung { get; set; }
        /// <summary>
        /// DIe Bezeichnung der Sortierungsliste in der gewählten Sprache
        /// </summary>
        public string Sortierungsliste { get; set; }
        public int? Filiale { get; set; }
        
        /// <summary>
        /// FeldListeAlsString and FeldListe are set independently and nothing here keeps them in
        /// step. Equals checks both, so the same list with a different string makes two parameters
        /// unequal.
        /// </summary>
        public string FeldListeAlsString { get; set; }
        public IList<string> FeldListe { get; set; }

        public override string ToString()
        {
            // Prints only five properties, so two unequal parameters can produce the same text.
            return $"JobNr {JobNr}, Sprache {Sprache}, Sortierung {Sortierung}, Sortierungsliste {Sortierungsliste}, Filiale {Filiale}";
        }

        public static bool operator ==(EtikettenParameter left, EtikettenParameter right)
        {
            // Inside the class, Equals(left, right) binds to the static object.Equals. Two nulls
            // give true, one null gives false, and otherwise it calls the virtual Equals(object).
            // Using == on the operands here would recurse.
            return Equals(left, right);
        }

        public static bool operator !=(EtikettenParameter left, EtikettenParameter right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Takes part in equality and hashing, so parameters that differ only in this count are
        /// distinct.
        /// </summary>
        public int AnzahlLeereEtiketten { get; set; }

        #region <unused>
        /// <summary>
        /// Both accessors are empty, so subscribers are discarded and the event is never raised.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// These setters are private and nothing in this class assigns them, so they keep their
        /// null defaults. They still take part in Equals and GetHashCode.
        /// </summary>
        public IComparable Kennzeichen { get; private set; }
        public string Kennzeichentext { get; private set; }
        public object Schluessel { get; private set; }
        public string Bezeichnung { get; private set; }
        public string Anzeigetext { get; private set; }

        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }

        /// <summary>
        /// Dictionary does not override Equals, so distinct ID dictionaries compare unequal even
        /// when they hold the same entries.
        /// </summary>
        public Dictionary<string, object> ID { get; private set; }
        public ElementStatus Status { get; set; }
        public byte Mandant { get; set; }

        /// <summary>
        /// Delegates are equal when they share method and target, and that is how Suchen affects
        /// equality.
        /// </summary>
        public Func<Dictionary<string, object>, Type, IAbbildung> Suchen { get; set; }

        public bool Ausgewaehlt { get; set; }
        public bool NichtAusgewaehlt { get; set; }

        public void SetzeAusgewaehltOhnePropertyChanged(bool ausgewaehlt)
        {
        }
        #endregion
    }
}
