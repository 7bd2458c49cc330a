/*
 * Runs three demos one after another. It prints the parameters a report file uses, then each
 * page's variables from a two-page delivery note, and then the validation text of a print job with
 * a very long error text.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Druck;

namespace Beispiel
{
    /// <summary>
    /// Zeigt die Bibliothek, wie ihre Aufrufer sie nutzen: Reportprüfung, Seitenvariablen des
    /// Lieferscheins und die Validierung eines Druckauftrags.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first command-line argument is the report path; without one, a relative sample
            // path is used.
            string reportPfad = args.Length > 0 ? args[0] : "Beispiel/Lieferschein.lst";
            IReportPruefer pruefer = new ListAndLabelReportPruefer();
            IList<string> parameter = pruefer.LeseGenutzteParameter(reportPfad);
            // A null list means the file was not found, which the tests also expect for a missing
            // file; an empty list prints only the label.
            Console.WriteLine(parameter == null
                ? "Report nicht gefunden: " + reportPfad
                : "Genutzte Parameter: " + string.Join(", ", parameter));

            LDV seite2 = LDV.PreviewObject();
            // Only the branch field differs from the first page, so the two printed pages can be
            // told apart.
            seite2.T_LS1_FiliAn = "5";
            ILlstAndLabelVariablenAktualisierer variablen = new LieferscheinVariablen
            {
                Liste = new Dictionary<int, LDV> { { 1, LDV.PreviewObject() }, { 2, seite2 } }
            };
            // Initialisiere must come before FuerNaechsteSeite. The loop stops at the first null,
            // which the tests expect after the last page. The page counter is kept here and is
            // separate from the dictionary keys.
            variablen.Initialisiere();
            LDV seite;
            for (int nummer = 1; (seite = variablen.FuerNaechsteSeite()) != null; nummer++)
            {
                Console.WriteLine("{0} Seite {1}: {2}", variablen.Prefix, nummer, seite);
            }

            // The error text is 4001 characters long, and whatever Error returns for it is printed
            // unchanged.
            var auftrag = new Dauf { dauf_key_dauf = 1, dauf_fehler = new string('x', 4001) };
            Console.WriteLine("Prüfung Dauf: " + auftrag.Error);
        }
    }
}
