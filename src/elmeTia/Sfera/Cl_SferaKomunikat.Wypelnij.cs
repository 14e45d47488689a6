namespace elmeTia.Sfera
{
    internal partial class Cl_SferaKomunikat
    {
        /// <summary>
        /// Wypełnia słownik komunikatów dla kodów błędów Sfery.
        /// </summary>
        private void Wypelnij()
        {
            vrcKomunikat.Add("0x8004A001", "Nie znaleziono rejestru księgowego wskazanego w rozliczeniu.");
            vrcKomunikat.Add("0x8004A002", "Nie znaleziono konta księgowego (lub konto nie jest analityczne).");
            vrcKomunikat.Add("0x8004A003", "Nieprawidłowy operator lub hasło.");
        }

        /// <summary>
        /// Zwraca komunikat dla kodu błędu, a gdy kod jest nieznany - sam kod.
        /// </summary>
        public string PobierzKomunikat(string vrpKod)
        {
            string vrlKomunikat;
            return vrcKomunikat.TryGetValue(vrpKod, out vrlKomunikat) ? vrlKomunikat : vrpKod;
        }
    }
}
