using System;
using System.Runtime.InteropServices;

namespace Pomocne
{
    /// <summary>
    /// Funkcje przydatne podczas obsługi danych HTML
    /// </summary>
    [ComVisible(false)]
    public class PomocneHTML
    {
        /// <summary>
        /// Order matters: an existing "&amp;amp;" is parked as a token so the bare "&amp;" pass
        /// does not turn it into "&amp;amp;amp;". Example: "a&amp;amp;b&amp;c" gives
        /// "a&amp;amp;b&amp;amp;c".
        /// </summary>
        public static string ConvertXHTMLEntities(string input)
        {
            // Input text that already holds the literal "amp_token" also comes out as "&amp;".
            return input
                .Replace("&amp;", "amp_token")
                .Replace("&", "&amp;")
                .Replace("amp_token", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;")
                .Replace("'", "&apos;");
        }
    }
}
