/*
 * Checks the print service contracts in two ways. Each contract interface must load through
 * ContractDescription with exactly the expected operation names, and every parameter and return
 * type of those operations must survive a DataContractSerializer round trip unchanged. The
 * contract list drives both theories, and Werte supplies one sample instance per type. The Xml and
 * UeberDenDraht helpers do the serializing that the round-trip checks compare, and a last fact
 * checks the root element name and selected members after a round trip.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml.Linq;
using ElvoNex.Backend.Basis;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ServicekontraktTests
    {
        /// <summary>
        /// Pairs each contract interface with its operation names in declaration order. An empty
        /// array means the contract must expose no operations, so it also needs no serializer
        /// samples.
        /// </summary>
        public static TheoryData<Type, string[]> Kontrakte => new TheoryData<Type, string[]>
        {
            { typeof(IDaufService), new string[0] },
            { typeof(IDetiService), new string[0] },
            { typeof(IDjobService), new string[0] },
            { typeof(IDsvrService), new string[0] },
            { typeof(IDruckLayoutService), new[] { "HoleBestellbriefDruckLayouts", "HoleBilderlisteDruckLayouts", "HoleKerlisteDruckLayouts", "SpeichereDruckLayout" } },
            { typeof(IEtikettDruckDatenService), new[] { "HoleFuer", "HoleEtikettenDatenFuer" } },
            { typeof(IDruckjobsService), new[] { "HoleDruckjobs", "ErzeugeDruckauftraegeFuerEtiketten", "ErzeugeDruckauftraegeFuerLieferscheine", "LoescheDruckjobs",
                "HoleEtikettenDaten", "LoescheEtikettenDaten", "ErzeugeNeueDruckJobsUndAuftraegeFuerEtiketten", "HoleDatenUndErzeugeNeueDruckJobsUndAuftraegeFuerEtiketten" } },
            { typeof(IDruckauftragService), new[] { "ErzeugeDruckauftrag", "ErzeugeDruckauftragFuerLieferscheine", "LoescheDruckauftraege",
                "LoescheDruckauftraegeAnhandDjobNummer", "SetzeDruckauftraegeStatus", "HoleDruckauftraege", "HoleDruckauftragFuer", "HoleEtikettenFuer",
                "HoleEtikettenDruckauftragFuer", "HoleLieferscheineFuer", "DruckauftragIstGedruckt", "DruckauftragKannNichtGedrucktWerden", "LoescheManuellDruckauftraege" } },
        };

        [Theory]
        [MemberData(nameof(Kontrakte))]
        public void KontraktLaedtMitSeinenOperationen(Type kontrakt, string[] operationen)
        {
            // GetContract reflects over the interface's contract attributes, so an interface that
            // is not a valid service contract already fails the theory here.
            var beschreibung = ContractDescription.GetContract(kontrakt);

            // The contract name must equal the interface name, so a Name set on the contract
            // attribute would fail this assertion.
            Assert.Equal(kontrakt.Name, beschreibung.Name);
            // The names are compared as an ordered sequence: IEtikettDruckDatenService must yield
            // HoleFuer before HoleEtikettenDatenFuer, so reordering the interface's methods fails
            // the test.
            Assert.Equal(operationen, beschreibung.Operations.Select(o => o.Name));
        }

        /// <summary>
        /// Only the key varies and every other column is fixed, so two calls with the same key give
        /// separate but equal instances, which the round-trip fact relies on when it compares
        /// Auftrag(6) with the deserialized copy.
        /// </summary>
        private static Druckauftrag Auftrag(int key)
        {
            return new Druckauftrag { dauf_key_dauf = key, dauf_jobnr = 3, dsvr_rechnername = "PC01", dsvb_alias = "Kasse", DaufStatusText = "offen", dauf_direktdruck = true };
        }

        /// <summary>
        /// Each call returns a new error object with two messages, so every sample that embeds it
        /// serializes a non-empty error list.
        /// </summary>
        private static FehlerObjekt Fehler()
        {
            var fehler = new FehlerObjekt();
            fehler.FuegeHinzu("Drucker fehlt");
            fehler.FuegeHinzu("Report fehlt");
            return fehler;
        }

        /// <summary>
        /// Keyed by the exact declared type, because the serializer test looks up each reflected
        /// parameter and return type; IList&lt;int&gt; and List&lt;int&gt; therefore need separate
        /// entries. Most collections hold two elements, so the round trip checks both element count
        /// and order. The instances are shared and are only read by the tests.
        /// </summary>
        private static readonly Dictionary<Type, object> Werte = new Dictionary<Type, object>
        {
            { typeof(ServerParameter), new ServerParameter { Editor = 17 } },
            { typeof(string), "PC01" },
            { typeof(int), 42 },
            { typeof(FehlerObjekt), Fehler() },
            { typeof(Opti), new Opti() },
            { typeof(KerZeitraeume), new KerZeitraeume() },
            { typeof(DaufStatusEnum), DaufStatusEnum.Fehler },
            { typeof(IList<int>), new List<int> { 4, 5 } },
            { typeof(List<int>), new List<int> { 6, 7 } },
            { typeof(Druckauftrag), Auftrag(1) },
            { typeof(IList<Druckauftrag>), new List<Druckauftrag> { Auftrag(1), Auftrag(2) } },
            { typeof(DruckauftragParameterEtikett), new DruckauftragParameterEtikett { KeyDsvr = 1, ReportName = "Etikett.lbl", StartEtikett = 3, DruckjobsMitLayout = new Dictionary<int, string> { { 1, "A" }, { 2, "B" } } } },
            { typeof(DruckauftragParameterLieferschein), new DruckauftragParameterLieferschein { KeyDauf = 9, Kopie = true, Sortierung = LieferscheinSortierungEnum.AnVonArt, DruckjobsMitLayout = new Dictionary<int, string> { { 3, "C" } } } },
            { typeof(DruckjobFilterParameter), new DruckjobFilterParameter { StatusOffen = true, UserId = 5, DatumVon = new DateTime(2024, 1, 2) } },
            { typeof(IEnumerable<DruckjobsEtikettenDaten>), new List<DruckjobsEtikettenDaten> { new DruckjobsEtikettenDaten { DjobNr = 1, Artikelnummer = "12345007", Menge = 2 }, new DruckjobsEtikettenDaten { DjobNr = 2, VkAkt = 9.95M } } },
            { typeof(EtikettenDruckParameter), new EtikettenDruckParameter { JobNr = 8, StartBei = 2, WechselEtikett = true } },
            { typeof(EtikettenParameter), new EtikettenParameter { JobNr = 8, Sprache = "DE", Sortierung = 1, FeldListe = new List<string> { "Anr", "Fili" } } },
            { typeof(ObservableCollection<EtikettDruckDaten>), new ObservableCollection<EtikettDruckDaten> { new EtikettDruckDaten { Anr = "1", Art = ART.PreviewObject() }, new EtikettDruckDaten { Vk_Akt = 5M } } },
            { typeof(EtikettenErgebnis), new EtikettenErgebnis { Buchungsfehler = Fehler(), Daten = new List<Etikettendaten> { new Etikettendaten { Anr = "1", KeyKund = 3, Art = ART.EmptyObject() }, new Etikettendaten { Vk_akt = 2M } } } },
            { typeof(Ergebnis), new Ergebnis { Fehler = Fehler() } },
            { typeof(Ergebnis<Druckauftrag>), new Ergebnis<Druckauftrag> { Daten = Auftrag(5) } },
            { typeof(Ergebnis<ObservableCollection<Druckauftrag>>), new Ergebnis<ObservableCollection<Druckauftrag>> { Daten = new ObservableCollection<Druckauftrag> { Auftrag(1), Auftrag(2) } } },
            { typeof(Ergebnis<ObservableCollection<Druckjobs>>), new Ergebnis<ObservableCollection<Druckjobs>> { Daten = new ObservableCollection<Druckjobs> { new Druckjobs { DjobNr = 1, DjobBenutzer = "Anna" }, new Druckjobs { DjobNr = 2, DjobAnzahlOffen = 3M } } } },
            { typeof(Ergebnis<ObservableCollection<DruckjobsEtikettenDaten>>), new Ergebnis<ObservableCollection<DruckjobsEtikettenDaten>> { Daten = new ObservableCollection<DruckjobsEtikettenDaten> { new DruckjobsEtikettenDaten { DjobNr = 4 }, new DruckjobsEtikettenDaten { Filiale = "2" } } } },
            { typeof(Ergebnis<IList<EtikettDruckDaten>>), new Ergebnis<IList<EtikettDruckDaten>> { Daten = new List<EtikettDruckDaten> { new EtikettDruckDaten { Fili = "1" }, new EtikettDruckDaten { Fili = "2" } } } },
            { typeof(Ergebnis<EtikettenDruckauftrag>), new Ergebnis<EtikettenDruckauftrag> { Daten = new EtikettenDruckauftrag { Druckauftrag = Auftrag(3), EtikettDruckDaten = new List<EtikettDruckDaten> { new EtikettDruckDaten { Anr = "7" } } } } },
            { typeof(Ergebnis<LieferscheinDruckDaten>), new Ergebnis<LieferscheinDruckDaten> { Daten = new LieferscheinDruckDaten { DatenQuelle = new List<Lieferschein> { Lieferschein.PreviewObject(1), Lieferschein.PreviewObject(2) }, Variablen = new LieferscheinVariablen { Liste = new Dictionary<int, LDV> { { 1, LDV.PreviewObject() }, { 2, LDV.EmptyObject() } } } } } },
            { typeof(Ergebnis<DruckLayout>), new Ergebnis<DruckLayout> { Fehler = Fehler(), Daten = new DruckLayout { Layouts = new ObservableCollection<string> { "Standard", "Klein" }, StandardLayoutOption = new Opti() } } },
        };

        /// <summary>
        /// The type passed to the serializer, not the runtime type of the value, decides the root
        /// element and the contract used for writing.
        /// </summary>
        private static string Xml(Type typ, object wert)
        {
            var ausgabe = new MemoryStream();
            new DataContractSerializer(typ).WriteObject(ausgabe, wert);
            // The bytes are decoded as UTF-8, the encoding DataContractSerializer writes to a
            // stream by default, so the string can be compared directly and encoded again.
            return System.Text.Encoding.UTF8.GetString(ausgabe.ToArray());
        }

        /// <summary>
        /// Simulates a transfer: a fresh serializer of the same type reads the value back from its
        /// XML text, so the copy shares nothing with the original but the serialized form.
        /// </summary>
        private static object UeberDenDraht(Type typ, object wert)
        {
            var strom = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(Xml(typ, wert)));
            return new DataContractSerializer(typ).ReadObject(strom);
        }

        [Theory]
        [MemberData(nameof(Kontrakte))]
        public void WerteDerOperationenUeberlebenDenSerializer(Type kontrakt, string[] operationen)
        {
            // Collects every parameter type and the return type of each operation's synchronous
            // method, with duplicates removed, so a type used by several operations is checked
            // once.
            var typen = ContractDescription.GetContract(kontrakt).Operations.Select(o => o.SyncMethod)
                .SelectMany(m => m.GetParameters().Select(p => p.ParameterType).Concat(new[] { m.ReturnType })).Distinct().ToList();

            // Each method contributes at least its return type, so a contract with operations
            // always yields types and an empty one yields none; a mismatch between the expected
            // list and the reflected contract fails here.
            Assert.Equal(operationen.Length == 0, typen.Count == 0);
            foreach (var typ in typen)
            {
                // An operation type without an entry in Werte fails here, and the message names
                // the missing type.
                Assert.True(Werte.ContainsKey(typ), "Kein Beispielwert für " + typ);
                // Compares XML text rather than objects, so the check does not depend on Equals
                // overrides and catches any lost or changed member; for example, List<int> {6, 7}
                // must serialize again to identical text.
                Assert.Equal(Xml(typ, Werte[typ]), Xml(typ, UeberDenDraht(typ, Werte[typ])));
            }
        }

        [Fact]
        public void LdvUndDruckjobsBehaltenNameUndWerte()
        {
            // The copy is later compared with a fresh preview object, so that assertion relies on
            // LDV equality and on PreviewObject giving equal values on each call.
            var ldv = (LDV)UeberDenDraht(typeof(LDV), LDV.PreviewObject());
            var wurzel = XElement.Parse(Xml(typeof(LDV), LDV.PreviewObject()));
            var jobs = (Ergebnis<ObservableCollection<Druckjobs>>)UeberDenDraht(typeof(Ergebnis<ObservableCollection<Druckjobs>>),
                Werte[typeof(Ergebnis<ObservableCollection<Druckjobs>>)]);
            var auftrag = (Druckauftrag)UeberDenDraht(typeof(Druckauftrag), Auftrag(6));

            // The root element must be LDV in the namespace EBG, taken from the data contract, so
            // a change to the contract name or namespace fails here.
            Assert.Equal(XName.Get("LDV", "EBG"), wurzel.Name);
            Assert.Equal(LDV.PreviewObject(), ldv);
            Assert.Equal(new byte[1], ldv.Bild4);
            Assert.Equal(new[] { 1, 2 }, jobs.Daten.Select(j => j.DjobNr));
            Assert.Equal("Anna", jobs.Daten[0].DjobBenutzer);
            Assert.Equal(3M, jobs.Daten[1].DjobAnzahlOffen);
            Assert.Equal(Auftrag(6), auftrag);
            // Needed besides the equality check above, because Druckauftrag equality leaves
            // DaufStatusText out, as the equality test in SichtenTests shows.
            Assert.Equal("offen", auftrag.DaufStatusText);
        }
    }
}
