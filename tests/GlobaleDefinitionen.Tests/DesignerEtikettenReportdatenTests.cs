/*
 * Tests the 31 sample rows from DesignerEtikettenReportdaten. It checks where the special rows
 * (Leer1, Leer2, Wechsel, Seitenwechsel) sit and what the data rows carry: branch, running number,
 * page indicator and price.
 */
using System.Linq;
using GlobaleDefinitionen.Reports;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class DesignerEtikettenReportdatenTests
    {
        [Fact]
        public void LiefertDieBeispielzeilenInIhrerReihenfolge()
        {
            IDesignerEtikettenReportdaten quelle = new DesignerEtikettenReportdaten();

            var zeilen = quelle.ErstelleReportdaten();

            Assert.Equal(31, zeilen.Count);
            // Each non-data row is written as type@index; for example, "Wechsel@5" is a change row
            // at index 5.
            var sonderzeilen = zeilen.Select((z, index) => new { z.Ettyp, index }).Where(z => z.Ettyp != "Daten")
                .Select(z => z.Ettyp + "@" + z.index);
            Assert.Equal(new[] { "Leer1@0", "Wechsel@5", "Wechsel@10", "Leer2@14", "Wechsel@19", "Seitenwechsel@21", "Wechsel@24", "Seitenwechsel@30" },
                sonderzeilen);
            // 31 rows minus 8 special rows leaves 23 data rows, and every one of them must have
            // EtikettDrucken set.
            Assert.Equal(23, zeilen.Count(z => z.Ettyp == "Daten" && z.EtikettDrucken));
            Assert.False(zeilen[14].EtikettDrucken);
            // The change row at index 19 comes just before the branch 3 rows.
            Assert.Equal("Filiale 3", zeilen[19].WechselText);
            Assert.True(zeilen[19].WechselEtikett);
        }

        [Fact]
        public void FilialenSeitenzaehlerUndPreiseSteigen()
        {
            var daten = new DesignerEtikettenReportdaten().ErstelleReportdaten().Where(z => z.Ettyp == "Daten").ToList();

            // The branches run 0 to 4 in groups of 4, 4, 7, 3 and 5, which adds up to 23. Branch 2
            // is split by the Leer2 row at index 14.
            Assert.Equal(new[] { "0", "0", "0", "0", "1", "1", "1", "1", "2", "2", "2", "2", "2", "2", "2", "3", "3", "3", "4", "4", "4", "4", "4" },
                daten.Select(z => z.Fili));
            Assert.Equal(Enumerable.Range(1, 23), daten.Select(z => z.LaufendeNr));
            // The first 16 data rows lie before the Seitenwechsel row at index 21 (4+4+3+4+1), so
            // the indicator changes from 1 to 2 there.
            Assert.All(daten.Take(16), z => Assert.Equal(1, z.SeitenwechselIndikator));
            Assert.All(daten.Skip(16), z => Assert.Equal(2, z.SeitenwechselIndikator));
            Assert.Equal(79.86M, daten.First().Vk_Akt);
            // The price rises by 0.01 per data row: 79.86 + 22 × 0.01 = 80.08.
            Assert.Equal(80.08M, daten.Last().Vk_Akt);
            Assert.Equal(0.01M, daten[1].Vk_Akt - daten[0].Vk_Akt);
            Assert.Equal("0011700110", daten.First().Barcodedaten);
            Assert.Equal("123.45.007", daten.First().Anr);
        }
    }
}
