/*
 * xUnit tests of the record mappings built on AbbildungBasis. They check that a property change is
 * reported only when the value really changes, that Mandant reports under each record's own
 * prefixed column, and the key names, order and value types in ID. They also check the edit stamp
 * and which columns take part in value equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class DatensaetzeTests
    {
        [Fact]
        public void SpalteSpeichertUndMeldetNurEchteAenderungen()
        {
            var dauf = new Dauf();
            var namen = Benachrichtigungen.Von(dauf);

            dauf.dauf_jobnr = 12;
            // Setting the same value a second time must raise no event.
            dauf.dauf_jobnr = 12;
            dauf.dauf_fehler = "Drucker aus";
            dauf.dauf_jobnr = 13;

            Assert.Equal(13, dauf.dauf_jobnr);
            Assert.Equal("Drucker aus", dauf.dauf_fehler);
            // Four assignments give three notifications, in the order of the real changes.
            Assert.Equal(new[] { "dauf_jobnr", "dauf_fehler", "dauf_jobnr" }, namen);
        }

        [Fact]
        public void MandantMeldetSeineSpalte()
        {
            Dauf dauf = new Dauf(); Deti deti = new Deti(); Djob djob = new Djob(); Dsvr dsvr = new Dsvr();
            Dsvb dsvb = new Dsvb(); Dale dale = new Dale(); Daee daee = new Daee();
            // Each case holds a record, a setter for Mandant and the column name under which that
            // setter must report.
            var faelle = new (AbbildungBasis Datensatz, Action Setze, string Spalte)[]
            {
                (dauf, () => dauf.Mandant = 2, "dauf_mandant"), (deti, () => deti.Mandant = 2, "deti_mandant"),
                (djob, () => djob.Mandant = 2, "djob_mandant"), (dsvr, () => dsvr.Mandant = 2, "dsvr_mandant"),
                (dsvb, () => dsvb.Mandant = 2, "dsvb_mandant"), (dale, () => dale.Mandant = 2, "dale_mandant"),
                (daee, () => daee.Mandant = 2, "daee_mandant"),
            };

            foreach (var fall in faelle)
            {
                // A new listener for each case means only that case's notifications are collected.
                // Two identical sets must give a single name.
                var namen = Benachrichtigungen.Von(fall.Datensatz);
                fall.Setze();
                fall.Setze();
                Assert.Equal(new[] { fall.Spalte }, namen);
            }
            // Mandant must also write through to the record's own column.
            Assert.Equal(2, dsvr.dsvr_mandant);
        }

        [Fact]
        public void IdEnthaeltDieSchluesselspalten()
        {
            var dauf = new Dauf { dauf_key_dauf = 7, dauf_jobnr = 99 };
            var vkAb = new DateTime(2024, 3, 1);
            var deti = new Deti
            {
                deti_jobnr = 1, deti_key_agru = 2, deti_key_aaus = 3, deti_key_fili = 4, deti_pos_ref = 5,
                deti_buchart = 6, deti_aktion = 7, deti_vk_ab = vkAb, deti_menge = 9
            };

            // Only dauf_key_dauf is a key; dauf_jobnr does not appear in ID.
            Assert.Equal(new Dictionary<string, object> { { "dauf_key_dauf", 7 } }, dauf.ID);
            // The keys are expected in exactly this order, and deti_menge is not among them.
            Assert.Equal(new[] { "deti_jobnr", "deti_key_agru", "deti_key_aaus", "deti_key_fili", "deti_pos_ref", "deti_buchart", "deti_aktion", "deti_vk_ab" },
                deti.ID.Keys.ToArray());
            // The values are boxed, so their types matter: (byte)3 does not equal an int 3. The
            // test therefore expects deti_key_aaus, deti_pos_ref and deti_buchart as bytes.
            Assert.Equal(new object[] { 1, 2, (byte)3, 4, (byte)5, (byte)6, 7, vkAb }, deti.ID.Values.ToArray());
        }

        [Fact]
        public void AktualisiereZuletztgeaendertStempeltDatumUndBearbeiter()
        {
            // Old dates make the new stamp visible, and vorher marks the lower bound of the time
            // window.
            var dsvr = new Dsvr { dsvr_editor = 1, dsvr_editdat = new DateTime(2020, 1, 1) };
            var dale = new Dale { dale_editor = 1, dale_editdat = new DateTime(2020, 1, 1) };
            var namen = Benachrichtigungen.Von(dsvr);
            var vorher = DateTime.Now;

            dsvr.AktualisiereZuletztgeaendert(new ServerParameter { Editor = 42 });
            dale.AktualisiereZuletztgeaendert(new ServerParameter { Editor = 42 });

            Assert.Equal(42, dsvr.dsvr_editor);
            Assert.InRange(dsvr.dsvr_editdat, vorher, DateTime.Now);
            // Dsvr stamps the date first and then copies ServerParameter.Editor, and it reports
            // the two columns in that order.
            Assert.Equal(new[] { "dsvr_editdat", "dsvr_editor" }, namen);
            Assert.InRange(dale.dale_editdat, vorher, DateTime.Now);
            // Dale gets only the date stamp; its editor stays 1.
            Assert.Equal(1, dale.dale_editor);
        }

        [Fact]
        public void DaufDaleDaeeSindGleichUeberIhreVerglichenenSpalten()
        {
            var datum = new DateTime(2024, 5, 6, 7, 8, 9);
            // The factories create separate instances with the same content, so the equality
            // checks compare values and not references.
            Func<Dauf> dauf = () => new Dauf { dauf_key_dauf = 1, dauf_jobnr = 2, dauf_fehler = "x", dauf_editdat = datum, dauf_anlageEditor = 3 };
            Func<Dale> dale = () => new Dale { dale_key_dauf = 1, dale_kopie = true, dale_sortierung = 2, dale_editdat = datum };
            Func<Daee> daee = () => new Daee { daee_key_dauf = 1, daee_sortierung = "Filiale", daee_start_etikett = 3, daee_editdat = datum };

            Assert.Equal(dauf(), dauf());
            Assert.Equal(dauf().GetHashCode(), dauf().GetHashCode());
            var andererErsteller = dauf();
            andererErsteller.dauf_anlageEditor = 9;
            andererErsteller.dauf_direktdruck = true;
            // dauf_anlageEditor and dauf_direktdruck take no part in Dauf equality.
            Assert.Equal(dauf(), andererErsteller);
            var andererFehler = dauf();
            andererFehler.dauf_fehler = null;
            // dauf_fehler does count: "x" against null makes the two unequal.
            Assert.NotEqual(dauf(), andererFehler);

            Assert.Equal(dale(), dale());
            Assert.Equal(dale().GetHashCode(), dale().GetHashCode());
            var andereKopie = dale();
            andereKopie.dale_kopie = false;
            // dale_kopie takes part in Dale equality, as daee_start_etikett does in Daee.
            Assert.NotEqual(dale(), andereKopie);

            Assert.Equal(daee(), daee());
            Assert.Equal(daee().GetHashCode(), daee().GetHashCode());
            var anderesStartetikett = daee();
            anderesStartetikett.daee_start_etikett = 4;
            Assert.NotEqual(daee(), anderesStartetikett);
            Assert.True(daee() != anderesStartetikett);
        }
    }
}
