/*
 * Extension that returns def when the string is null or empty, otherwise the string itself.
 */
namespace i_KurierBRITEREX
{
    static class Extend
    {
        //Metoda rozszerzajaca
        public static string isNullOrEmpty(this string x, string def)
        {
            if (string.IsNullOrEmpty(x))
                return def;

            return x;
        }
    }
}
