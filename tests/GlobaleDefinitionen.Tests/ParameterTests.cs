/*
 * Tests value equality and hashing of the print-job parameter classes. This covers how
 * dictionaries and lists compare by content, and the cases where one or both of them are null.
 */
using System.Collections.Generic;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ParameterTests
    {
        private static Dictionary<int, string> Layouts(string zweites)
        {
            // The layouts differ only in entry 2, so a difference can only be found by comparing
            // the dictionary's content.
            return new Dictionary<int, string> { { 1, "Standard" }, { 2, zweites } };
        }

        private static DruckauftragParameterEtikett Etikett(Dictionary<int, string> layouts)
        {
            return new DruckauftragParameterEtikett { KeyDsvr = 3, RechnerName = "PC01", ReportName = "Etikett.lbl", Sortierung = "Filiale", StartEtikett = 2, DruckjobsMitLayout = layouts };
        }

        private static DruckauftragParameterLieferschein Lieferschein(Dictionary<int, string> layouts)
        {
            return new DruckauftragParameterLieferschein { KeyDsvr = 3, KeyDauf = 8, ReportName = "LS.lst", Kopie = true, Sortierung = LieferscheinSortierungEnum.VonAnArt, DruckjobsMitLayout = layouts };
        }

        private static EtikettenParameter Etiketten(IList<string> felder)
        {
            return new EtikettenParameter { JobNr = 4, Sprache = "DE", Filiale = 2, FeldListe = felder };
        }

        [Fact]
        public void DruckauftragParameterEtikettGleichNachInhalt()
        {
            Assert.Equal(Etikett(Layouts("Klein")), Etikett(Layouts("Klein")));
            Assert.Equal(Etikett(Layouts("Klein")).GetHashCode(), Etikett(Layouts("Klein")).GetHashCode());
            Assert.NotEqual(Etikett(Layouts("Klein")), Etikett(Layouts("Gross")));
            // Null on both sides is equal, while null against a filled dictionary is unequal in
            // both directions, the same rule IstGleich uses.
            Assert.Equal(Etikett(null), Etikett(null));
            Assert.NotEqual(Etikett(null), Etikett(Layouts("Klein")));
            Assert.NotEqual(Etikett(Layouts("Klein")), Etikett(null));
        }

        [Fact]
        public void DruckauftragParameterLieferscheinGleichNachInhalt()
        {
            Assert.Equal(Lieferschein(Layouts("Klein")), Lieferschein(Layouts("Klein")));
            // The HashSet keeps one of two equal parameter objects, so equal objects must also
            // hash alike.
            Assert.Single(new HashSet<DruckauftragParameterLieferschein> { Lieferschein(Layouts("Klein")), Lieferschein(Layouts("Klein")) });
            Assert.NotEqual(Lieferschein(Layouts("Klein")), Lieferschein(Layouts("Gross")));
            Assert.NotEqual(Lieferschein(null), Lieferschein(Layouts("Klein")));
            Assert.NotEqual(Lieferschein(Layouts("Klein")), Lieferschein(null));
            Assert.Equal(Lieferschein(null), Lieferschein(null));
        }

        [Fact]
        public void EtikettenParameterVergleichtDieFeldlisteNachInhalt()
        {
            Assert.Equal(Etiketten(new List<string> { "Anr", "Fili" }), Etiketten(new List<string> { "Anr", "Fili" }));
            // A List and an array with the same items give the same hash, so the hash depends on
            // the items and not on the collection type.
            Assert.Equal(Etiketten(new List<string> { "Anr", "Fili" }).GetHashCode(), Etiketten(new[] { "Anr", "Fili" }).GetHashCode());
            // For FeldListe, the order of the fields counts.
            Assert.NotEqual(Etiketten(new List<string> { "Anr", "Fili" }), Etiketten(new List<string> { "Fili", "Anr" }));
            Assert.NotEqual(Etiketten(null), Etiketten(new List<string> { "Anr" }));
            Assert.NotEqual(Etiketten(new List<string> { "Anr" }), Etiketten(null));
            // The two operands are separate instances, so == must compare content for this to
            // pass.
            Assert.True(Etiketten(null) == Etiketten(null));
        }

        [Fact]
        public void EtikettenDruckParameterGleichNachInhalt()
        {
            var parameter = new EtikettenDruckParameter { JobNr = 1, StartBei = 4, WechselEtikett = true };

            Assert.Equal(new EtikettenDruckParameter { JobNr = 1, StartBei = 4, WechselEtikett = true }, parameter);
            Assert.Equal(new EtikettenDruckParameter { JobNr = 1, StartBei = 4, WechselEtikett = true }.GetHashCode(), parameter.GetHashCode());
            // WechselEtikett takes part in equality.
            Assert.NotEqual(new EtikettenDruckParameter { JobNr = 1, StartBei = 4, WechselEtikett = false }, parameter);
        }
    }
}
