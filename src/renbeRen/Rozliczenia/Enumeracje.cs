namespace renbeRen.Rozliczenia
{
    /// <summary>
    /// Status raty harmonogramu; 0 w procedurach oznacza dowolny status.
    /// </summary>
    public enum HarmonogramStatus
    {
        Nierozliczone = 1,
        Rozliczone = 2
    }

    /// <summary>
    /// Status rozliczenia.
    /// </summary>
    public enum RozliczenieStatus
    {
        Niezatwierdzone = 1,
        Zatwierdzone = 2,
        Zakończone = 3
    }

    /// <summary>
    /// Okres, w którym ląduje reszta z dzielenia kwoty na raty.
    /// </summary>
    public enum RozliczenieZaokraglenie
    {
        BezZaokroglenia = 0,
        PierwszyOkres = 1,
        OstatniOkres = 2
    }
}
