/*
 * Tests ListAndLabelReportPruefer.LeseGenutzteParameter on report files written into a temporary
 * directory. It checks which names are returned, that the line ending makes no difference, and the
 * results for a missing file and for a missing section.
 */
using System;
using System.IO;
using GlobaleDefinitionen.Druck;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class ReportPrueferTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own directory, which
        /// Dispose deletes along with its contents.
        /// </summary>
        private readonly string _Verzeichnis = Directory.CreateTempSubdirectory("reportpruefer").FullName;
        private readonly IReportPruefer _Pruefer = new ListAndLabelReportPruefer();

        /// <summary>
        /// NurListe has no dot, and A.B.C has two.
        /// </summary>
        private const string Report =
            "[Variables]\n{\nLDV.T_An=Text\nA.B.C=Text\nLDV.Seite=Zahl\nNurListe=Text\n}\n" +
            "[UsedIdentifiers]\n{\nLDV.T_An=1\nA.B.C=1\nLDV.Seite=1\nNurListe=1\n}\n" +
            "[Objects]\n{\nText1=LDV.T_An+A.B.C\nText2=Str$(LDV.Seite)\n}\n";

        private string Schreibe(string name, string inhalt)
        {
            var pfad = Path.Combine(_Verzeichnis, name);
            File.WriteAllText(pfad, inhalt);
            return pfad;
        }

        public void Dispose()
        {
            Directory.Delete(_Verzeichnis, true);
        }

        [Fact]
        public void LiefertDieGenutztenParameterOhneErstesSegment()
        {
            var parameter = _Pruefer.LeseGenutzteParameter(Schreibe("lieferschein.lst", Report));

            // Only dotted names are expected, with the first segment removed and the file's order
            // kept: "A.B.C" becomes "B.C", and "NurListe" is left out.
            Assert.Equal(new[] { "T_An", "B.C", "Seite" }, parameter);
        }

        [Fact]
        public void ZeilenendenAendernDieListeNicht()
        {
            // The same report with CRLF line endings must give the same list.
            var mitCrLf = _Pruefer.LeseGenutzteParameter(Schreibe("crlf.lst", Report.Replace("\n", "\r\n")));
            var mitLf = _Pruefer.LeseGenutzteParameter(Schreibe("lf.lst", Report));

            Assert.Equal(new[] { "T_An", "B.C", "Seite" }, mitCrLf);
            Assert.Equal(mitLf, mitCrLf);
        }

        [Fact]
        public void FehlendeDateiGibtNullUndFehlenderAbschnittEineLeereListe()
        {
            // Names used only in Objects must not count when the UsedIdentifiers section is
            // missing.
            var ohneAbschnitt = Schreibe("ohne.lst", "[Variables]\n{\nLDV.T_An=Text\n}\n[Objects]\n{\nText1=LDV.T_An+LDV.T_An\n}\n");

            // A missing file gives null, while an existing file without the section gives an empty
            // list.
            Assert.Null(_Pruefer.LeseGenutzteParameter(Path.Combine(_Verzeichnis, "fehlt.lst")));
            Assert.Empty(_Pruefer.LeseGenutzteParameter(ohneAbschnitt));
        }
    }
}
