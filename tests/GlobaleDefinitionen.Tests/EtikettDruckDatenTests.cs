/*
 * Tests the equality, hashing and ToString of EtikettDruckDaten. Price takes part in equality,
 * while the customer fields and Art do not.
 */
using System.Collections.Generic;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class EtikettDruckDatenTests
    {
        private static EtikettDruckDaten Etikett()
        {
            // A filled label that is used as the base for each variant in these tests.
            return new EtikettDruckDaten { Anr = "123.45.007", Fili = "2", Vk_Akt = 79.95M, Ettyp = "Daten", AnzahlArtikel = 3, AnzahlFilialen = 2 };
        }

        [Fact]
        public void GleicheEtikettenSindGleichUndHashenGleich()
        {
            Assert.Equal(new EtikettDruckDaten(), new EtikettDruckDaten());
            Assert.Equal(new EtikettDruckDaten().GetHashCode(), new EtikettDruckDaten().GetHashCode());
            // The HashSet keeps only one of two equal labels, which works only if their hash codes
            // match.
            Assert.Single(new HashSet<EtikettDruckDaten> { Etikett(), Etikett() });
            // ToString lists only these six fields; Anr, Fili and Vk_Akt do not appear.
            Assert.Equal("KundenEtikett False, Ettyp Daten, EtikettDrucken False, WechselEtikett False, AnzahlArtikel 3, AnzahlFilialen 2",
                Etikett().ToString());
        }

        [Fact]
        public void PreiseZaehlenArtikelUndKundeNicht()
        {
            var anderesPreis = Etikett();
            anderesPreis.Vk_Akt = 79.96M;
            var andererKunde = Etikett();
            andererKunde.KundenName = "Muster";
            andererKunde.KundenEtikett = true;
            andererKunde.Art = ART.PreviewObject();

            Assert.NotEqual(Etikett(), anderesPreis);
            Assert.True(Etikett() != anderesPreis);
            // KundenName, KundenEtikett and Art change neither equality nor the hash.
            Assert.Equal(Etikett(), andererKunde);
            Assert.Equal(Etikett().GetHashCode(), andererKunde.GetHashCode());
        }
    }
}
