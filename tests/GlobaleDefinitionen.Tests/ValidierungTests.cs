/*
 * Checks the per-column length validation of the table classes. The indexer returns the message
 * for one column, or an empty string if that column is valid, and Error collects the messages of
 * all invalid columns. The limits are inclusive.
 */
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ValidierungTests
    {
        [Fact]
        public void ZuLangerFehlertextWirdUnterSeinerSpalteGemeldet()
        {
            var zuLang = new Dauf { dauf_key_dauf = 1, dauf_fehler = new string('x', 4001) };
            var amLimit = new Dauf { dauf_key_dauf = 2, dauf_fehler = new string('x', 4000) };

            // 4001 characters are rejected with a message that names the limit 4000, while exactly
            // 4000 passes, and columns that were not checked report an empty string, not null.
            Assert.Contains("4000", zuLang["dauf_fehler"]);
            Assert.Contains("dauf_fehler", zuLang.Error);
            Assert.Equal(string.Empty, zuLang["dauf_jobnr"]);
            Assert.Equal(string.Empty, amLimit["dauf_fehler"]);
            Assert.Equal(string.Empty, amLimit.Error);
        }

        [Fact]
        public void LaengenWerdenJeSpalteUndImGanzenGeprueft()
        {
            // One character over the limit fails, as the 81-character printer name does, while the
            // printer port at 80 passes; Error lists every failing column, so both printer name
            // and label type appear.
            var djob = new Djob { djob_printername = new string('p', 81), djob_ettyp = new string('e', 41), djob_printerport = new string('o', 80) };
            var dsvb = new Dsvb { dsvb_rechnername = "PC01", dsvb_alias = new string('a', 256) };
            var dsvr = new Dsvr { dsvr_rechnername = "PC01", dsvr_feldliste = new string('f', 150) };
            var gueltig = new Deti { deti_jobnr = 1, deti_menge = 2 };

            Assert.Contains("80", djob["djob_printername"]);
            Assert.Equal(string.Empty, djob["djob_printerport"]);
            Assert.Contains("djob_printername", djob.Error);
            Assert.Contains("djob_ettyp", djob.Error);
            Assert.Contains("255", dsvb["dsvb_alias"]);
            Assert.Equal(string.Empty, dsvb["dsvb_rechnername"]);
            // A 150-character field list is accepted, and a valid Deti and a newly created Dale
            // report an empty Error.
            Assert.Equal(string.Empty, dsvr["dsvr_feldliste"]);
            Assert.Equal(string.Empty, dsvr.Error);
            Assert.Equal(string.Empty, gueltig.Error);
            Assert.Equal(string.Empty, new Dale().Error);
        }
    }
}
