/*
 * Copies a directory tree from the first argument to the second. Main checks the arguments and the
 * source, then Kopiuj creates each target folder, copies its files and recurses into subfolders.
 * Exit code 2 means too few arguments, 1 a missing source and 0 done.
 */
using System;
using System.IO;

namespace CopyDirectory
{
    /// <summary>
    /// CopyDirectory "źródło" "cel" [true|false]: kopiuje katalog z podkatalogami; true nadpisuje
    /// istniejące pliki.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Użycie: CopyDirectory źródło cel [true|false]");
                return 2;
            }
            if (!Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("Brak katalogu {0}", args[0]);
                return 1;
            }
            // Without a third argument nothing is overwritten. Boolean.Parse accepts only true or
            // false in any case and throws on other text.
            bool nadpisz = args.Length > 2 && Boolean.Parse(args[2]);
            Kopiuj(new DirectoryInfo(args[0]), args[1], nadpisz);
            return 0;
        }

        static void Kopiuj(DirectoryInfo zrodlo, string cel, bool nadpisz)
        {
            Directory.CreateDirectory(cel);
            foreach (FileInfo plik in zrodlo.GetFiles())
            {
                string sciezka = Path.Combine(cel, plik.Name);
                // With nadpisz false an existing target file is skipped, so the overwrite flag of
                // CopyTo only takes effect when overwriting is allowed.
                if (nadpisz || !File.Exists(sciezka))
                    plik.CopyTo(sciezka, true);
            }
            foreach (DirectoryInfo katalog in zrodlo.GetDirectories())
                Kopiuj(katalog, Path.Combine(cel, katalog.Name), nadpisz);
        }
    }
}
