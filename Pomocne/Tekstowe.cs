/*
 * Cuts a string down to at most a given number of characters, returning it unchanged when it is
 * already short enough.
 */
using System.Runtime.InteropServices;

namespace Pomocne
{
    [ComVisible(false)]
    public static class Tekstowe
    {
        public static string DajPrzycietyTekst(string sTekst, int iDlugosc)
        {
            string sWynik = "";
            // For example, "abcdef" with 4 gives "abcd"; a negative length passes this test and
            // Substring then throws.
            if (sTekst.Length > iDlugosc)
            {
                sWynik = sTekst.Substring(0, iDlugosc);
            }
            else
            {
                sWynik = sTekst;
            }

            return sWynik;
        }
    }
}
