using System;

namespace i_CaldeFen
{
    /// <summary>
    /// Jednostka przesunięcia daty; ToString() to tekst na liście.
    /// </summary>
    public enum Okres
    {
        Dzień,
        Tydzień,
        Miesiąc,
        Kwartał,
        Rok
    }

    /// <summary>
    /// Przedział dat od - do.
    /// </summary>
    public class PrzedzialDat
    {
        public DateTime Od { get; set; }
        public DateTime Do { get; set; }
    }
}
