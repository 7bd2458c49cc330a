/*
 * Tests how LieferscheinVariablen hands out pages through ILlstAndLabelVariablenAktualisierer, and
 * how its equality depends on the current position and the list. It also tests which LDV fields
 * count for equality and what Lieferschein.PreviewObject takes from its arguments.
 */
using System.Collections.Generic;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class LieferscheinVariablenTests
    {
        /// <summary>
        /// Builds a sample page that differs only in T_LS1_FiliAn, which the tests use to tell
        /// pages apart.
        /// </summary>
        private static LDV Seite(string filiale)
        {
            var ldv = LDV.PreviewObject();
            ldv.T_LS1_FiliAn = filiale;
            return ldv;
        }

        [Fact]
        public void SeitenKommenNacheinanderUndDanachNull()
        {
            ILlstAndLabelVariablenAktualisierer variablen = new LieferscheinVariablen
            {
                Liste = new Dictionary<int, LDV> { { 1, Seite("1") }, { 2, Seite("2") }, { 3, Seite("3") } }
            };

            // Pages come in key order 1, 2, 3 and then null. Calling Initialisiere again starts
            // over at the first page.
            variablen.Initialisiere();
            Assert.Equal("1", variablen.FuerNaechsteSeite().T_LS1_FiliAn);
            Assert.Equal("2", variablen.FuerNaechsteSeite().T_LS1_FiliAn);
            Assert.Equal("3", variablen.FuerNaechsteSeite().T_LS1_FiliAn);
            Assert.Null(variablen.FuerNaechsteSeite());
            variablen.Initialisiere();
            Assert.Equal("1", variablen.FuerNaechsteSeite().T_LS1_FiliAn);
            Assert.Equal("LDV", variablen.Prefix);
        }

        [Fact]
        public void VariablenGleichNachSeiteUndListeninhalt()
        {
            var erste = new LieferscheinVariablen { Liste = new Dictionary<int, LDV> { { 1, Seite("1") }, { 2, Seite("2") } } };
            var zweite = new LieferscheinVariablen { Liste = new Dictionary<int, LDV> { { 1, Seite("1") }, { 2, Seite("2") } } };

            Assert.Equal(erste, zweite);
            Assert.Equal(erste.GetHashCode(), zweite.GetHashCode());
            // Moving one page ahead makes two otherwise equal objects unequal, so the current
            // position is part of equality.
            zweite.FuerNaechsteSeite();
            Assert.NotEqual(erste, zweite);
            // The content of the pages also counts, as does a missing Liste.
            Assert.NotEqual(erste, new LieferscheinVariablen { Liste = new Dictionary<int, LDV> { { 1, Seite("1") }, { 2, Seite("3") } } });
            Assert.NotEqual(erste, new LieferscheinVariablen());
        }

        [Fact]
        public void LdvGleichheitLaesstDieBildbytesAus()
        {
            var mitAnderemBild = LDV.PreviewObject();
            // Bild1 takes part in neither LDV equality nor the hash.
            mitAnderemBild.Bild1 = new byte[] { 1, 2, 3 };
            var mitAnderemArtikel = LDV.PreviewObject();
            // Art2 of the preview object is set, and its Bezeichnung counts for LDV equality.
            mitAnderemArtikel.Art2.Bezeichnung = "Stiefel";

            Assert.Equal(LDV.PreviewObject(), LDV.PreviewObject());
            Assert.Equal(LDV.PreviewObject(), mitAnderemBild);
            Assert.Equal(LDV.PreviewObject().GetHashCode(), mitAnderemBild.GetHashCode());
            Assert.NotEqual(LDV.PreviewObject(), mitAnderemArtikel);
            Assert.NotEqual(LDV.PreviewObject(), Seite("9"));
            Assert.Equal(LDV.EmptyObject(), LDV.EmptyObject());
            // LDV.EmptyObject() must differ from a default-constructed LDV.
            Assert.NotEqual(LDV.EmptyObject(), new LDV());
        }

        [Fact]
        public void LieferscheinVorschauUebernimmtSeiteNummerKopieUndFortsetzung()
        {
            // The arguments are, in order, page, delivery note number, copy flag and continuation
            // flag, as the asserts below check.
            var vorschau = Lieferschein.PreviewObject(2, 4711, true, true);

            Assert.Equal(2, vorschau.Seite);
            Assert.Equal(4711, vorschau.LsNummer);
            Assert.True(vorschau.Kopie);
            Assert.True(vorschau.IstFortsetzung);
            Assert.Equal(ART.PreviewObject(), vorschau.Art);
            Assert.Equal(Lieferschein.PreviewObject(2, 4711, true, true), vorschau);
            Assert.Equal(Lieferschein.PreviewObject(2, 4711, true, true).GetHashCode(), vorschau.GetHashCode());
            Assert.NotEqual(Lieferschein.PreviewObject(2, 4711, false, true), vorschau);
            // Without arguments, the preview is page 1 and not a copy.
            Assert.Equal(1, Lieferschein.PreviewObject().Seite);
            Assert.False(Lieferschein.PreviewObject().Kopie);
        }
    }
}
