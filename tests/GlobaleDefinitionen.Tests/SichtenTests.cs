/*
 * Checks the view classes used by the print services. Their setters store a value and report the
 * property name only when the value actually changes. The article number is stored without
 * separators and read back formatted. Druckauftrag equality and hash code are based on its key
 * columns, not on status or error text.
 */
using System;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class SichtenTests
    {
        [Fact]
        public void SetterSpeichernUndMeldenEinmal()
        {
            var druckjobs = new Druckjobs();
            var auftrag = new Druckauftrag();
            var etikett = new DruckjobsEtikettenDaten();
            // Each collection records, in order, the property names the object reports from this
            // point on, and the assertions compare them as exact sequences.
            var jobNamen = Benachrichtigungen.Von(druckjobs);
            var auftragNamen = Benachrichtigungen.Von(auftrag);
            var etikettNamen = Benachrichtigungen.Von(etikett);

            druckjobs.DjobNr = 5;
            // Assigning the same value a second time must add no name, which is why each property
            // appears only once in the expected lists.
            druckjobs.DjobNr = 5;
            druckjobs.DjobBenutzer = "Anna";
            auftrag.DaufStatusText = "gedruckt";
            auftrag.DaufStatusText = "gedruckt";
            auftrag.dauf_direktdruck = true;
            etikett.Menge = 2M;
            etikett.Menge = 2M;

            Assert.Equal(5, druckjobs.DjobNr);
            Assert.Equal(new[] { "DjobNr", "DjobBenutzer" }, jobNamen);
            Assert.Equal("gedruckt", auftrag.DaufStatusText);
            Assert.Equal(new[] { "DaufStatusText", "dauf_direktdruck" }, auftragNamen);
            Assert.Equal(new[] { "Menge" }, etikettNamen);
        }

        [Fact]
        public void ArtikelnummerWirdOhneTrennzeichenGehaltenUndFormatiertGelesen()
        {
            var etikett = new DruckjobsEtikettenDaten();
            var namen = Benachrichtigungen.Von(etikett);

            etikett.Artikelnummer = "123.45.007";
            Assert.Equal("123.45.007", etikett.Artikelnummer);
            // Reads back in the same dotted form as the first assignment, and because the stored
            // value without separators is unchanged, no second notification is raised; "12345007"
            // and "123.45.007" are one value.
            etikett.Artikelnummer = "12345007";
            Assert.Equal("123.45.007", etikett.Artikelnummer);
            Assert.Equal(new[] { "Artikelnummer" }, namen);

            // The hyphen is stripped but no dots are added, so a short number like "12-34" reads
            // as "1234"; null stays null. The names recorded after this point are not asserted.
            etikett.Artikelnummer = "12-34";
            Assert.Equal("1234", etikett.Artikelnummer);
            etikett.Artikelnummer = null;
            Assert.Null(etikett.Artikelnummer);
        }

        [Fact]
        public void DruckauftragGleichheitUeberSeineSpalten()
        {
            Func<Druckauftrag> auftrag = () => new Druckauftrag { dauf_key_dauf = 1, dauf_jobnr = 2, dsvr_rechnername = "PC01", dsvb_alias = "Kasse" };
            var andererText = auftrag();
            andererText.DaufStatusText = "Fehler";
            andererText.dauf_fehler = "Papierstau";
            var andererAlias = auftrag();
            andererAlias.dsvb_alias = "Lager";

            // Status text and error text differ, yet the orders are equal with equal hash codes,
            // while a different alias makes them unequal under both Equals and the != operator.
            Assert.Equal(auftrag(), andererText);
            Assert.Equal(auftrag().GetHashCode(), andererText.GetHashCode());
            Assert.NotEqual(auftrag(), andererAlias);
            Assert.True(auftrag() != andererAlias);
        }
    }
}
