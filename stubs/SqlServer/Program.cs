// Zastępnik SQL Server (stubs/SqlServer): punkt wejścia. Bez argumentów nasłuchuje na adresie i porcie
// z SqlServer.json; z -i plik -d baza (jak sqlcmd) wykonuje skrypt T-SQL (partie rozdzielone GO).
// Przy starcie tworzy brakujące bazy przykładowe ze skryptów bazy/*.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    class Ustawienia
    {
        public string Adres { get; set; } = "127.0.0.1";
        public int Port { get; set; } = 1433;
        public string Login { get; set; } = "sa";
        public string Haslo { get; set; } = "";
        public string Dane { get; set; } = "dane";
    }

    static class Program
    {
        static int Main(string[] args)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Dictionary<string, string> opcje = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                opcje[args[i]] = args[i + 1];

            string plikUstawien = opcje.TryGetValue("--ustawienia", out string u) ? u : Path.Combine(AppContext.BaseDirectory, "SqlServer.json");
            Ustawienia ust = File.Exists(plikUstawien) ? JsonSerializer.Deserialize<Ustawienia>(File.ReadAllText(plikUstawien)) : new Ustawienia();
            if (opcje.TryGetValue("--port", out string port)) ust.Port = int.Parse(port);
            if (opcje.TryGetValue("--dane", out string dane)) ust.Dane = dane;
            ust.Dane = Path.GetFullPath(ust.Dane, Path.GetDirectoryName(Path.GetFullPath(plikUstawien)));
            Directory.CreateDirectory(ust.Dane);

            using (Wykonawca master = new Wykonawca(ust.Dane))
                master.Otworz("master", true);
            string bazy = Path.Combine(AppContext.BaseDirectory, "bazy");
            foreach (string skrypt in Directory.Exists(bazy) ? Directory.GetFiles(bazy, "*.sql") : new string[0])
            {
                string baza = Path.GetFileNameWithoutExtension(skrypt);
                if (!File.Exists(Wykonawca.Plik(ust.Dane, baza)) && Skrypt(ust, skrypt, baza, true) != 0)
                {
                    File.Delete(Wykonawca.Plik(ust.Dane, baza));
                    return 1;
                }
            }

            if (opcje.TryGetValue("-i", out string plik))
                return Skrypt(ust, plik, opcje.TryGetValue("-d", out string b) ? b : "master", false);

            TcpListener sluchacz = new TcpListener(IPAddress.Parse(ust.Adres), ust.Port);
            sluchacz.Start();
            Console.WriteLine("Zastępnik SQL Server nasłuchuje na {0}:{1}, bazy w {2}", ust.Adres, ust.Port, ust.Dane);
            while (true)
            {
                TcpClient klient = sluchacz.AcceptTcpClient();
                klient.NoDelay = true;
                new Thread(() => new Sesja(klient, ust).Obsluz()) { IsBackground = true }.Start();
            }
        }

        /// <summary>Wykonuje skrypt T-SQL na bazie (partie rozdzielone wierszami GO); 0 gdy bez błędów.</summary>
        private static int Skrypt(Ustawienia ust, string plik, string baza, bool utworz)
        {
            using (Wykonawca w = new Wykonawca(ust.Dane))
            {
                if (!w.Otworz(baza, utworz))
                {
                    Console.Error.WriteLine("Baza {0} nie istnieje.", baza);
                    return 1;
                }
                int bledy = 0;
                // Only a line with nothing but GO splits batches here, so the sqlcmd form "GO n"
                // (repeat the batch n times) is not recognised as a separator and stays in the
                // batch text.
                foreach (string partia in Regex.Split(File.ReadAllText(plik), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (partia.Trim().Length == 0)
                        continue;
                    bledy += w.Partia(partia, null).Count(z => z.BladNumer != 0);
                }
                Console.WriteLine("{0} -> {1}: {2}", Path.GetFileName(plik), baza, bledy == 0 ? "wykonano" : bledy + " błędów");
                // All batches run even after errors, and any failed batch makes the exit code 1,
                // whereas sqlcmd without -b keeps going and still exits with 0.
                return bledy == 0 ? 0 : 1;
            }
        }
    }
}
