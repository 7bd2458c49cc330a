/*
 * Keeps per-page LDV variable sets in a dictionary keyed by page number and hands them out one
 * page at a time through a private cursor. Initialisiere resets the cursor, and each
 * FuerNaechsteSeite advances it before reading, so pages are served from key 1 upward.
 */
using GlobaleDefinitionen.Extensions;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Variablen für LL in Liefershein.
    /// </summary>
    public class LieferscheinVariablen : ILlstAndLabelVariablenAktualisierer, IEquatable<LieferscheinVariablen>
    {
        private const string _Prefix = "LDV";
        private int _Seite;

        public Dictionary<int, LDV> Liste { get; set; }

        public string Prefix => _Prefix;

        /// <summary>
        /// Advances the cursor first, then looks up the page. A missing page returns null, but the
        /// cursor still moves on. Liste must be set, or ContainsKey throws.
        /// </summary>
        public LDV FuerNaechsteSeite()
        {
            _Seite++;
            if (Liste.ContainsKey(_Seite))
            {
                return Liste[_Seite];
            }
            else return null;
        }

        public void Initialisiere()
        {
            _Seite = 0;
        }

    #region Equals

    public bool Equals(LieferscheinVariablen other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      // The cursor is part of equality, so two instances with the same Liste stop being equal once
      // one has read more pages.
      return _Seite == other._Seite && Liste.IstGleich(other.Liste);
    }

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
      if (obj.GetType() != this.GetType())
      {
        return false;
      }
      return Equals((LieferscheinVariablen)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Uses the dictionary's Count, since Equals compares Liste by content.
        return (_Seite * 397) ^ (Liste != null ? Liste.Count : 0);
      }
    }
    #endregion
  }


}
