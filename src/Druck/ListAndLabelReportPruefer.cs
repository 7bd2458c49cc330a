using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GlobaleDefinitionen.Druck
{
    public class ListAndLabelReportPruefer : IReportPruefer
    {
        /// <summary>
        /// Returns null when the file is missing and an empty list when the file has no usable
        /// UsedIdentifiers section, so callers have to handle both results.
        /// </summary>
        public IList<string> LeseGenutzteParameter(string reportPfad)
        {
            if (!File.Exists(reportPfad))
            {
                return null;
            }
            IList<String> result = new List<string>();
            String reportText;
            Boolean usedIdentifiersGefunden = false;
            reportText = File.ReadAllText(reportPfad);
            foreach (String zeile in _ReportZeilen(reportText))
            {
                // Only lines after the [UsedIdentifiers] marker and before a brace count as
                // entries; the name is the part before the first '='.
                if (usedIdentifiersGefunden && !zeile.Contains("{") && !zeile.Contains("}"))
                {
                    var name = zeile.Split('=')[0].Trim();
                    // The name is searched literally over the whole file, as a whole identifier; it
                    // counts as used only when it appears more than twice.
                    if (Regex.Matches(reportText, @"(?<![\w.])" + Regex.Escape(name) + @"(?![\w.])").Count > 2)
                    {
                        // davon ist einmal die Deklaration und einmal die Liste der UsedIdentifiers
                        var parameterWert = name.Split('.');
                        if (parameterWert.Length == 0)
                        {
                            continue;
                        }
                        if (parameterWert.Length == 1)
                        {
                            // A name without a dot is taken as is; for dotted names the first
                            // segment is dropped, for example "LDV.Seite" gives "Seite" and
                            // "A.B.C" gives "B.C".
                            result.Add(parameterWert[0]);
                        }
                        else if (parameterWert.Length == 2)
                        {
                            result.Add(parameterWert[1]);
                        }
                        else
                        {
                            result.Add(string.Join(".", parameterWert.Skip(1)));
                        }
                    }
                }
                // bei usedIdentifiers:true wird die Auswertungskette gestartet
                if (zeile.Contains("[UsedIdentifiers]"))
                {
                    usedIdentifiersGefunden = true;
                }
                // bei schließender Klammer ist das Endekriterium erreicht
                if (usedIdentifiersGefunden && zeile.Contains("}"))
                {
                    break;
                }
            }
            return result;
        }

        private IEnumerable<String> _ReportZeilen(String text)
        {
            // Splits on "\r\n" and on plain "\n", whichever the file uses.
            return text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
