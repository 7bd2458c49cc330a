/*
 * Contract listing the parameter names used by a report file.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen.Druck
{
    public interface IReportPruefer
    {
        IList<string> LeseGenutzteParameter(string reportPfad);
    }
}
