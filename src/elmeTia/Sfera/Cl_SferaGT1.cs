using InsERT;

namespace elmeTia.Sfera
{
    /// <summary>
    /// Sesja Sfery (Rewizor GT) dla bazy podmiotu i operatora.
    /// </summary>
    public class Cl_SferaGT1
    {
        /// <summary>Obiekt Rewizora otwartej sesji.</summary>
        public Rewizor rew;

        /// <summary>
        /// Otwiera sesję dla bieżącej bazy i zalogowanego operatora.
        /// </summary>
        public Cl_SferaGT1() : this(Cl_Wspolna.vrsCiagPolaczenia, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHaslo)
        {
        }

        /// <summary>
        /// Otwiera sesję; błędny operator lub hasło zgłasza wyjątek z kodem 0x8004A003.
        /// </summary>
        public Cl_SferaGT1(string vrpCiagPolaczenia, string vrpOperator, string vrpHaslo)
        {
            rew = new Rewizor(vrpCiagPolaczenia, vrpOperator, vrpHaslo);
        }
    }
}
