/*
 * Plain data carriers for an order: SubDokument holds the header and buyer, SubPozycja one line
 * and SubKontrahent the buyer's name, tax number and address. Every string starts as an empty
 * string rather than null, so unset fields read as empty.
 */
using System;

namespace NexoHelperClass.SubObjects
{
    /// <summary>
    /// Pozycja zamówienia przekazywana do nexo.
    /// </summary>
    public class SubPozycja
    {
        public string KodTowaru { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string KodKreskowy { get; set; } = "";
        public decimal Ilosc { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
    }

    /// <summary>
    /// Nagłówek zamówienia przekazywanego do nexo.
    /// </summary>
    public class SubDokument
    {
        /// <summary>
        /// Stays null until set. The example program sets only its NIP and leaves every other field
        /// at its default.
        /// </summary>
        public SubKontrahent Nabywca { get; set; }
        public DateTime? DataWystawienia { get; set; }
        public string OrgNumerDokumentu { get; set; } = "";
        public string Uwagi { get; set; } = "";
    }

    /// <summary>
    /// Dane kontrahenta przekazywane do nexo.
    /// </summary>
    public class SubKontrahent
    {
        public string Symbol { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string NazwaPelna { get; set; } = "";
        public string NIP { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
    }
}
