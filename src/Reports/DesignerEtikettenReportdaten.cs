/*
 * Builds a fixed sample list of label print rows and takes no input. A loop over indices 1 to 23
 * adds data rows through _ErstelleEtikettendaten. It puts Wechsel, Leer and Seitenwechsel rows
 * between them at set indices. A byte counter tracks the page, a fili counter rises at each
 * Wechsel row, and both are passed into every data row.
 */
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen.Reports
{
    public class DesignerEtikettenReportdaten : IDesignerEtikettenReportdaten
    {
        public IList<EtikettDruckDaten> ErstelleReportdaten()
        {
            // Pages start at 1, the counter rises to 2 at index 17, and it rises to 3 for the
            // closing row.
            byte seitenzaehler = 1;
            var daten = new List<EtikettDruckDaten>
            {
                new EtikettDruckDaten() { EtikettDrucken=false, Ettyp = "Leer1", SeitenwechselIndikator = seitenzaehler, LaufendeNr = 0 }
            };
            // Raised before each Wechsel row, so indices 1–4 use fili 0, 5–8 use 1, 9–15 use 2,
            // 16–18 use 3 and 19–23 use 4.
            var fili = 0;

            // The result has 31 rows: Leer1, 23 data rows, 4 Wechsel rows, Leer2 and 2
            // Seitenwechsel rows.
            for (var index = 1; index < 24; index++)
            {
                // index - 10 is computed as an int before the decimal division. Index 1 gives
                // -0.09, index 10 gives 0 and index 23 gives 0.13, so at index 1 Vk_Akt is 79.86.
                var offset = (index - 10) / 100M;
                switch (index)
                {
                    case 5:
                    case 9:
                    case 16:
                    case 19:
                        fili++;
                        var wechsel = this._ErstelleEtikettendaten(fili, index, offset, seitenzaehler);
                        // The Wechsel row is a full data row for the new fili and the same index.
                        // It is then flagged and retyped from Daten to Wechsel.
                        wechsel.WechselEtikett = true;
                        wechsel.Ettyp = "Wechsel";
                        wechsel.WechselText = "Filiale " + fili;
                        daten.Add(wechsel);
                        break;
                }

				// Leer2 shares LaufendeNr 12 with the data row that follows it.
				if (index == 12)
				    daten.Add(new EtikettDruckDaten { EtikettDrucken = false, Ettyp = "Leer2", SeitenwechselIndikator = seitenzaehler, LaufendeNr = index });

				// The pre-increment moves seitenzaehler to 2 before it is stored. The page-break
				// row and every later row are therefore on page 2.
				if (index == 17)
				{
				    daten.Add(new EtikettDruckDaten { EtikettDrucken = false, Ettyp = "Seitenwechsel", SeitenwechselIndikator = ++seitenzaehler, LaufendeNr = index });
				}

				// The data row is added last for each index, after any Wechsel, Leer2 or
				// Seitenwechsel row for that index.
				daten.Add(_ErstelleEtikettendaten(fili, index, offset, seitenzaehler));
			}
		    // The closing page break raises seitenzaehler to 3 and uses LaufendeNr 24, one past
		    // the last data index.
		    daten.Add(new EtikettDruckDaten { EtikettDrucken = false, Ettyp = "Seitenwechsel", SeitenwechselIndikator = ++seitenzaehler, LaufendeNr = 24 });

			return daten;
        }

        /// <summary>
        /// Fills all text with fixed sample values, and only fili, i, the price offset and the page
        /// vary. Groesse is 13 + i, so 14 to 36. Barcodedaten appends i + 9 to its prefix, giving
        /// 0011700110 for i = 1.
        /// </summary>
        private EtikettDruckDaten _ErstelleEtikettendaten(int fili, int i, decimal preisoffset, byte seitenzaehler)
        {
            // LetzterWareneingang uses ToShortDateString, which formats with the current culture,
            // so this sample text differs between machines.
            return new EtikettDruckDaten
            {
                EtikettDrucken = true,
                Sprache = "DE",
                Warengruppe = "Warengruppe",
                Warengruppe_Bez = "WarengruppeBez",
                Saison = "0",
                Saison_Bez = "Saison",
                Lagerplatz = "Lagerplatz",
                Anr = "123.45.007",
                Fili = fili.ToString(),
                Fili_Bez = $"Filiale {fili}",
                Matchcode = "1170",
                Bildname = "201.jpg",
                Groesse = $"{13 + i}",
                Ek_Netto = 35.9M + preisoffset,
                Ek_Brutto = 37.9M + preisoffset,
                Vk_Akt = 79.95M + preisoffset,
                Vk_Akt_Euro = 79.95M + preisoffset,
                Vk_Akt_Fili = 77.95M + preisoffset,
                Vk_Akt_Fili2 = 81.95M + preisoffset,
                Vk_Mond = 99.9M + preisoffset,
                Vk_Mond_Fili = 97.9M + preisoffset,
                Vk_Mond_Fili2 = 101.9M + preisoffset,
                Vk_Soll = 89.9M + preisoffset,
                Vk_Soll_Fili = 87.9M + preisoffset,
                Vk_Soll_Fili2 = 91.9M + preisoffset,
                Vk_Redu = 59.9M + preisoffset,
                Vk_Redu_Fili = 57.9M + preisoffset,
                Vk_Redu_Fili2 = 61.9M + preisoffset,
                Barcodedaten = $"00117001{i + 9}",
                Code25Int = $"00117001{i + 9}",
                Mand_Kurz = "EtiDesign",
                HausWaer = "EUR",
                FiliWaer = "CHF",
                FiliWaer2 = "USA",
                Waer2 = "NK",
                LaufendeNr = i,
                EgalisierungsNr = i,
                Bestell_Nr = "BestellNr",
                Lieferant = "Amazon",
                Lieferanten_Nr = "99",
                Farbe_Nr = "01",
                Farbe = "Schwartz",
                Material_Nr = "2",
                Material = "Klettverschluß",
                Form_Nr = "3",
                Form = "Bundschuh",
                Absatz_Nr = "4",
                Absatz = "23mm",
                Sohle_Nr = "5",
                Sohle = "Leder",
                Futter_Nr = "6",
                Futter = "Stoff",
                Weite_Nr = "Weit",
                Weite = "extra Breit",
                Lagernummer = "789",
                Ettyp = "Daten",
                SeitenwechselIndikator = seitenzaehler,
                PrinterName = "Drucker",
                LiefFarbe = "LiefFarbe",
                LiefFarbe_Nr = "FarbID",
                Trmk = "Handelsmarke",
                Trmk_Nr = "trmk",
                Model = "Model",
                Groessengang = "GG",
                AnzahlArtikel = 99,
                AnzahlFilialen =88,
				LetzterWareneingang = new DateTime(2018,12,23).ToShortDateString()
            };
        }
    }
}
