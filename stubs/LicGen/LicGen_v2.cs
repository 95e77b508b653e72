// Zastępnik usługi sieciowej licencji (stubs/LicGen): serwer licencji nie jest odtwarzany; ten
// zastępnik zawsze odmawia — nie daje licencji (pusty klucz), więc program działa w trybie demo.
using System;

namespace DlaNexo.GenLicWS_v2
{
    public class LicGen_v2
    {
        /// <summary>Pusty wynik: licencji nie wydano.</summary>
        public string DajLicencjeDla(ref string nrLicencji, string nip, string klient, string program, string wersja,
            out bool czyDemo, out string licencja, out DateTime dataWaznosci, out string daneDystrybutora, out int ileStanowisk)
        {
            czyDemo = true;
            licencja = "";
            dataWaznosci = DateTime.MinValue;
            daneDystrybutora = "";
            ileStanowisk = 0;
            return "";
        }
    }
}
