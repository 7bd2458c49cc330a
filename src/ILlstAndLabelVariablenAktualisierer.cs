/*
 * Contract with Initialisiere, a per-page call returning LDV, and a read-only Prefix.
 */
namespace GlobaleDefinitionen
{
    public interface ILlstAndLabelVariablenAktualisierer
    {
        void Initialisiere();

        LDV FuerNaechsteSeite();

        string Prefix { get; }
    }
}
