// Zastępnik SQL Server (stubs/SqlServer): wykonanie partii T-SQL na bazie SQLite jednej sesji —
// instrukcje, procedury składowane (CREATE PROCEDURE / EXEC), transakcje, lista baz.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>Skutek jednej instrukcji: zestaw wyników, licznik wierszy albo błąd.</summary>
    class Zdarzenie
    {
        public WynikZapytania Wynik;
        public long Wiersze;
        public ushort Polecenie;
        public bool Licznik;
        public int BladNumer;
        public string BladTekst;
    }

    class Wykonawca : IDisposable
    {
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
        private readonly string katalog;
        private SqliteConnection polaczenie;
        private SqliteTransaction transakcja;
        private readonly Dictionary<string, Dictionary<string, string>> typyKolumn = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public Wykonawca(string katalog) { this.katalog = katalog; }

        public string Baza { get; private set; }
        public bool WTransakcji { get { return transakcja != null; } }

        public static string Plik(string katalog, string baza) { return Path.Combine(katalog, baza + ".db"); }

        public static IEnumerable<string> Bazy(string katalog)
        {
            return new[] { "master" }.Concat(Directory.GetFiles(katalog, "*.db").Select(Path.GetFileNameWithoutExtension)
                .Where(n => !n.Equals("master", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n));
        }

        /// <summary>Otwiera bazę (plik SQLite); false, gdy takiej bazy nie ma albo plik nie jest bazą.</summary>
        public bool Otworz(string baza, bool utworz = false)
        {
            string plik = Plik(katalog, baza);
            if (!utworz && !File.Exists(plik))
                return false;
            SqliteConnection nowe = new SqliteConnection("Data Source=" + plik + ";Pooling=False;Default Timeout=30");
            try
            {
                nowe.Open();
                new SqliteCommand("PRAGMA schema_version", nowe).ExecuteScalar();
            }
            catch (SqliteException)
            {
                nowe.Dispose();
                return false;
            }
            // Opening another database, including through USE, drops any open transaction along
            // with the old connection, unlike SQL Server, where a transaction stays open across
            // USE.
            polaczenie?.Dispose();
            transakcja = null;
            typyKolumn.Clear();
            polaczenie = nowe;
            Funkcje(polaczenie);
            Baza = baza;
            return true;
        }

        private void Funkcje(SqliteConnection c)
        {
            c.CreateCollation("CI", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            c.CreateCollation("DATA", (a, b) =>
                DateTime.TryParse(a, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime da) && DateTime.TryParse(b, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime db)
                    ? da.CompareTo(db) : string.CompareOrdinal(a, b));
            c.CreateFunction("__plus", (object a, object b) => Plus(a, b));
            c.CreateFunction("__convert", (string typ, object v) => Konwertuj(typ, v, null));
            c.CreateFunction("__convert", (string typ, object v, object styl) => Konwertuj(typ, v, styl));
            c.CreateFunction("__getdate", () => TekstDaty(DateTime.Now));
            c.CreateFunction("__newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            // Only the Status property of an existing database gives a value here and every other
            // property gives NULL, unlike SQL Server, which answers many properties.
            c.CreateFunction("databasepropertyex", (string nazwa, string wlasciwosc) =>
                string.Equals(wlasciwosc, "status", StringComparison.OrdinalIgnoreCase) && Bazy(katalog).Contains(nazwa, StringComparer.OrdinalIgnoreCase) ? "ONLINE" : null);
        }

        private static bool Brak(object v) { return v == null || v is DBNull; }

        /// <summary>+ z T-SQL: liczby dodaje, teksty łączy, NULL daje NULL.</summary>
        private static object Plus(object a, object b)
        {
            if (Brak(a) || Brak(b))
                return null;
            if (a is long la && b is long lb)
                return la + lb;
            if ((a is long || a is double) && (b is long || b is double))
                return Convert.ToDouble(a) + Convert.ToDouble(b);
            // A number plus a string is concatenated here, unlike SQL Server, which converts the
            // string to the number's type by data type precedence, so '1' + 1 gives 2 there.
            return TypSql.Tekst(a) + TypSql.Tekst(b);
        }

        /// <summary>CONVERT / CAST do typu T-SQL (w postaci, w jakiej SQLite przechowuje wartość).</summary>
        private static object Konwertuj(string typ, object v, object styl)
        {
            if (Brak(v))
                return null;
            TypSql t = Typy.ZNazwy(typ) ?? TypSql.Z(TypSql.Rodzaj.NVarChar);
            switch (t.R)
            {
                case TypSql.Rodzaj.Bit:
                    if (v is string s) return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Trim() == "1" ? 1L : 0L;
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
                case TypSql.Rodzaj.Int:
                    return v is string si ? long.Parse(si.Trim(), CultureInfo.InvariantCulture) : (long)Math.Truncate(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                case TypSql.Rodzaj.Decimal:
                    return Math.Round(Convert.ToDouble(v, CultureInfo.InvariantCulture), t.Skala, MidpointRounding.AwayFromZero);
                case TypSql.Rodzaj.Float:
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case TypSql.Rodzaj.Date:
                    return TypSql.Data(v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case TypSql.Rodzaj.DateTime:
                case TypSql.Rodzaj.DateTime2:
                    return TekstDaty(TypSql.Data(v));
                default:
                    return TypSql.Tekst(v);
            }
        }

        /// <summary>Data i czas jako tekst SQLite; północ bez czasu, jak wartość typu date, aby
        /// porównania tekstów dawały kolejność dat z SQL Server (np. BETWEEN z datami bez czasu).</summary>
        public static string TekstDaty(DateTime d)
        {
            return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>Wartość parametru w postaci przechowywanej przez SQLite.</summary>
        public static object DoSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime d: return TekstDaty(d);
                case DateTimeOffset o: return o.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", CultureInfo.InvariantCulture);
                // decimal parameters become double here and keep only double precision, unlike SQL
                // Server, which keeps decimal values exact.
                case decimal m: return (double)m;
                case Guid g: return g.ToString().ToUpperInvariant();
                case TimeSpan ts: return ts.ToString();
                default: return v;
            }
        }

        #region Transakcje

        public void Rozpocznij()
        {
            // BEGIN TRAN inside an open transaction does nothing here and one COMMIT ends it,
            // unlike SQL Server, which counts nested BEGIN TRAN and commits only at the outermost
            // COMMIT.
            if (transakcja == null)
                transakcja = polaczenie.BeginTransaction();
        }

        public void Zatwierdz()
        {
            // COMMIT or ROLLBACK with no open transaction is silently ignored here, unlike SQL
            // Server, which raises an error.
            transakcja?.Commit();
            transakcja = null;
        }

        public void Wycofaj()
        {
            transakcja?.Rollback();
            transakcja = null;
        }

        #endregion

        /// <summary>Wykonuje partię; zatrzymuje się na pierwszym błędzie (zdarzenie z BladNumer).</summary>
        public List<Zdarzenie> Partia(string sql, IDictionary<string, object> parametry)
        {
            List<Zdarzenie> wynik = new List<Zdarzenie>();
            List<List<Leksem>> instrukcje;
            try
            {
                instrukcje = Tlumacz.Instrukcje(Tlumacz.Leksemy(sql));
            }
            catch (BladTlumaczenia ex)
            {
                wynik.Add(Blad(ex.Numer, ex.Message, sql, null));
                return wynik;
            }
            for (int i = 0; i < instrukcje.Count; i++)
            {
                if (instrukcje[i][0].Jest("IF"))
                {
                    // IF warunek instrukcja | BEGIN ... END: przy fałszu następna instrukcja (blok) jest pomijana.
                    bool? warunek = Warunek(instrukcje[i].GetRange(1, instrukcje[i].Count - 1), parametry, wynik);
                    if (warunek == null)
                        break;
                    if (!warunek.Value)
                        i = Pomin(instrukcje, i + 1);
                    continue;
                }
                // Any failing statement ends the batch here, unlike SQL Server, where many errors,
                // such as a key violation, end only that statement and the batch goes on.
                if (!Instrukcja(instrukcje[i], parametry, i == 0, wynik))
                    break;
            }
            return wynik;
        }

        private static bool Blok(List<Leksem> t)
        {
            return t[0].Jest("BEGIN") && !(t.Count > 1 && (t[1].Jest("TRAN") || t[1].Jest("TRANSACTION")));
        }

        private static int Pomin(List<List<Leksem>> instrukcje, int j)
        {
            if (j >= instrukcje.Count || !Blok(instrukcje[j]))
                return j;
            for (int g = 0; j < instrukcje.Count; j++)
            {
                if (Blok(instrukcje[j])) g++;
                else if (instrukcje[j][0].Jest("END") && --g == 0) break;
            }
            return j;
        }

        private bool? Warunek(List<Leksem> t, IDictionary<string, object> parametry, List<Zdarzenie> wynik)
        {
            List<Leksem> select = new List<Leksem> { new Leksem(RodzajLeksemu.Slowo, "SELECT"), new Leksem(RodzajLeksemu.Slowo, "CASE"), new Leksem(RodzajLeksemu.Slowo, "WHEN") };
            select.AddRange(Obiekty(t));
            select.AddRange(Tlumacz.Leksemy("THEN 1 ELSE 0 END"));
            string sqlite = null;
            try
            {
                using (SqliteCommand cmd = Polecenie(sqlite = Tlumacz.Przetlumacz(select, out _), parametry))
                    return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
            }
            catch (Exception ex) when (ex is SqliteException || ex is BladTlumaczenia)
            {
                wynik.Add(Blad(ex is BladTlumaczenia b ? b.Numer : 102, ex.Message, "IF " + Tlumacz.Tekst(t), sqlite));
                return null;
            }
        }

        /// <summary>OBJECT_ID('nazwa'[, 'U'|'P']) → 1 gdy tabela (procedura) istnieje, inaczej NULL.</summary>
        private List<Leksem> Obiekty(List<Leksem> t)
        {
            List<Leksem> wynik = new List<Leksem>(t);
            for (int i = 0; i + 3 < wynik.Count; i++)
            {
                if (!wynik[i].Jest("OBJECT_ID") || !wynik[i + 1].JestZnak("("))
                    continue;
                int k = Tlumacz.Zamkniecie(wynik, i + 1);
                List<List<Leksem>> arg = Tlumacz.Przecinki(wynik.GetRange(i + 2, k - i - 2));
                string nazwa = arg[0][0].S.Trim('\'');
                string typ = arg.Count > 1 ? arg[1][0].S.Trim('\'').ToUpperInvariant() : "";
                int j = 0;
                nazwa = Tlumacz.NazwaObiektu(Tlumacz.Leksemy(nazwa), ref j);
                TabelaProcedur();
                // OBJECT_ID yields 1 here, unlike SQL Server, where it returns the object's id
                // number. A type other than 'U' or 'P' matches any object of that name.
                string sql = typ == "P" ? "SELECT COUNT(*) FROM __procedury WHERE nazwa = @n"
                    : typ == "U" ? "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE"
                    : "SELECT (SELECT COUNT(*) FROM __procedury WHERE nazwa = @n) + (SELECT COUNT(*) FROM sqlite_master WHERE name = @n COLLATE NOCASE)";
                bool jest;
                using (SqliteCommand cmd = Polecenie(sql, new Dictionary<string, object> { { "@n", nazwa } }))
                    jest = Convert.ToInt64(cmd.ExecuteScalar()) > 0;
                wynik.RemoveRange(i, k - i + 1);
                wynik.Insert(i, jest ? new Leksem(RodzajLeksemu.Liczba, "1") : new Leksem(RodzajLeksemu.Slowo, "NULL"));
            }
            return wynik;
        }

        private Zdarzenie Blad(int numer, string tekst, string tsql, string sqlite)
        {
            Console.Error.WriteLine("[{0}] błąd {1}: {2}\n  T-SQL:  {3}{4}", Baza, numer, tekst, tsql, sqlite == null ? "" : "\n  SQLite: " + sqlite);
            return new Zdarzenie { BladNumer = numer, BladTekst = tekst };
        }

        private bool Instrukcja(List<Leksem> t, IDictionary<string, object> parametry, bool pierwsza, List<Zdarzenie> wynik)
        {
            string tsql = Tlumacz.Tekst(t);
            string sqlite = null;
            try
            {
                Leksem p = t[0];
                if (p.Jest("SET"))
                {
                    // SET with a variable fails here, unlike SQL Server, which supports local
                    // variables. Other SET options are accepted and ignored, so SET NOCOUNT ON
                    // does not stop row counts from being reported.
                    if (t.Count > 1 && t[1].R == RodzajLeksemu.Zmienna)
                        throw new BladTlumaczenia(102, "Variables are not supported.");
                    return true;   // SET NOCOUNT, SET ANSI_..., SET TRANSACTION ISOLATION LEVEL ...
                }
                if (p.Jest("BEGIN"))
                {
                    if (t.Count > 1 && (t[1].Jest("TRAN") || t[1].Jest("TRANSACTION")))
                        Rozpocznij();
                    return true;
                }
                // GO is accepted as a statement here, unlike SQL Server itself, where GO is only a
                // separator understood by client tools and gives a syntax error if sent to the
                // server.
                if (p.Jest("END") || p.Jest("GO"))
                    return true;
                if (p.Jest("COMMIT")) { Zatwierdz(); return true; }
                if (p.Jest("ROLLBACK")) { Wycofaj(); return true; }
                if (p.Jest("USE"))
                {
                    string baza = t[1].Goly;
                    if (!Otworz(baza))
                        throw new BladTlumaczenia(911, "Database '" + baza + "' does not exist.");
                    return true;
                }
                // CREATE SCHEMA succeeds here without creating anything, unlike SQL Server.
                if (p.Jest("CREATE") && t.Count > 1 && t[1].Jest("SCHEMA"))
                    return true;   // schematy są częścią nazw tabel
                if (p.Jest("CREATE") && t.Count > 1 && (t[1].Jest("PROCEDURE") || t[1].Jest("PROC")))
                {
                    UtworzProcedure(t);
                    return true;
                }
                if (p.Jest("DROP") && t.Count > 2 && (t[1].Jest("PROCEDURE") || t[1].Jest("PROC")))
                {
                    int i = 2;
                    // Dropping a procedure that does not exist succeeds here, unlike SQL Server,
                    // which raises an error.
                    Wykonaj("DELETE FROM __procedury WHERE nazwa = @n", new Dictionary<string, object> { { "@n", Tlumacz.NazwaObiektu(t, ref i) } });
                    return true;
                }
                if (p.Jest("EXEC") || p.Jest("EXECUTE") || pierwsza && p.R != RodzajLeksemu.Znak && CzyProcedura(t))
                {
                    wynik.AddRange(Wywolaj(t, parametry));
                    return !wynik.Any(z => z.BladNumer != 0);
                }
                if (p.Jest("CREATE") && t.Count > 1 && t[1].Jest("TABLE"))
                {
                    sqlite = Tlumacz.UtworzTabele(t);
                    Wykonaj(sqlite, parametry);
                    typyKolumn.Clear();
                    return true;
                }
                List<Podpowiedz> podpowiedzi;
                sqlite = Tlumacz.Przetlumacz(t, out podpowiedzi);
                if (sqlite.Contains("temp.sysdatabases"))
                    ListaBaz();
                if (p.Jest("SELECT") || p.Jest("WITH"))
                {
                    WynikZapytania w = Zapytanie(sqlite, parametry, podpowiedzi);
                    wynik.Add(new Zdarzenie { Wynik = w, Wiersze = w.Wiersze.Count, Polecenie = CmdSelect, Licznik = true });
                    return true;
                }
                long n = Wykonaj(sqlite, parametry);
                ushort polecenie = p.Jest("INSERT") ? CmdInsert : p.Jest("UPDATE") ? CmdUpdate : p.Jest("DELETE") ? CmdDelete : (ushort)0;
                if (p.Jest("ALTER") || p.Jest("DROP"))
                    typyKolumn.Clear();
                wynik.Add(new Zdarzenie { Wiersze = polecenie == 0 ? 0 : n, Polecenie = polecenie, Licznik = polecenie != 0 });
                return true;
            }
            catch (BladTlumaczenia ex)
            {
                wynik.Add(Blad(ex.Numer, ex.Message, tsql, sqlite));
            }
            catch (SqliteException ex)
            {
                wynik.Add(Blad(NumerBledu(ex.Message, out string tekst), tekst, tsql, sqlite));
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is InvalidOperationException || ex is ArgumentException)
            {
                wynik.Add(Blad(ex is InvalidOperationException && ex.Message.Contains("parameter") ? 137 : 245, ex.Message, tsql, sqlite));
            }
            return false;
        }

        /// <summary>Numer i tekst błędu SQL Server dla komunikatu SQLite.</summary>
        private static int NumerBledu(string komunikat, out string tekst)
        {
            System.Text.RegularExpressions.Match wew = System.Text.RegularExpressions.Regex.Match(komunikat, @"^SQLite Error \d+: '(.*)'\.?$", System.Text.RegularExpressions.RegexOptions.Singleline);
            string m = wew.Success ? wew.Groups[1].Value : komunikat;
            string nazwa = m.Contains(": ") ? m.Substring(m.LastIndexOf(": ", StringComparison.Ordinal) + 2).Trim() : "";
            if (m.StartsWith("no such table")) { tekst = "Invalid object name '" + nazwa + "'."; return 208; }
            if (m.StartsWith("no such column")) { tekst = "Invalid column name '" + nazwa + "'."; return 207; }
            if (m.StartsWith("no such function")) { tekst = "'" + nazwa + "' is not a recognized built-in function name."; return 195; }
            if (m.Contains("syntax error")) { tekst = "Incorrect syntax: " + m; return 102; }
            if (m.StartsWith("UNIQUE constraint failed")) { tekst = "Violation of PRIMARY KEY or UNIQUE constraint: " + nazwa + "."; return 2627; }
            if (m.StartsWith("NOT NULL constraint failed")) { tekst = "Cannot insert the value NULL into column '" + nazwa + "'; column does not allow nulls."; return 515; }
            if (m.Contains("already exists")) { tekst = "There is already an object named " + m; return 2714; }
            tekst = m;
            return 50000;
        }

        private SqliteCommand Polecenie(string sql, IDictionary<string, object> parametry)
        {
            SqliteCommand cmd = polaczenie.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transakcja;
            if (parametry != null)
                foreach (KeyValuePair<string, object> p in parametry)
                    if (sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                        cmd.Parameters.AddWithValue(p.Key, DoSqlite(p.Value));
            return cmd;
        }

        private long Wykonaj(string sql, IDictionary<string, object> parametry)
        {
            using (SqliteCommand cmd = Polecenie(sql, parametry))
                return cmd.ExecuteNonQuery();
        }

        private WynikZapytania Zapytanie(string sql, IDictionary<string, object> parametry, List<Podpowiedz> podpowiedzi)
        {
            WynikZapytania w = new WynikZapytania();
            using (SqliteCommand cmd = Polecenie(sql, parametry))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                string[] deklarowane = new string[r.FieldCount];
                DataTable schemat = r.GetSchemaTable();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    DataRow opis = schemat.Rows[i];
                    deklarowane[i] = TypKolumny(opis["BaseTableName"] as string, opis["BaseColumnName"] as string);
                }
                while (r.Read())
                {
                    object[] wiersz = new object[r.FieldCount];
                    r.GetValues(wiersz);
                    w.Wiersze.Add(wiersz);
                }
                for (int i = 0; i < r.FieldCount; i++)
                {
                    Podpowiedz p = i < podpowiedzi.Count ? podpowiedzi[i] : null;
                    w.Kolumny.Add(new KolumnaWyniku
                    {
                        // Wyrażenie bez aliasu SQLite nazywa jego tekstem; nazwa dłuższa niż
                        // identyfikator SQL Server (128) jest pusta, jak kolumna bez nazwy.
                        Nazwa = r.GetName(i).Length > 128 ? "" : r.GetName(i),
                        Typ = Typy.Ustal(p?.Typ, deklarowane[i], p == null ? new string[0] : p.Kolumny.Select(TypKolumnyBazy), w.Wiersze.Select(z => z[i]))
                    });
                }
            }
            return w;
        }

        /// <summary>Zadeklarowany typ kolumny tabeli (np. "decimal(18,4)") z PRAGMA table_info.</summary>
        private string TypKolumny(string tabela, string kolumna)
        {
            if (string.IsNullOrEmpty(tabela) || string.IsNullOrEmpty(kolumna))
                return null;
            return KolumnyTabeli(tabela).TryGetValue(kolumna, out string typ) ? typ : null;
        }

        private Dictionary<string, string> KolumnyTabeli(string tabela)
        {
            if (!typyKolumn.TryGetValue(tabela, out Dictionary<string, string> kolumny))
            {
                kolumny = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (SqliteCommand cmd = Polecenie("PRAGMA table_info([" + tabela + "])", null))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        kolumny[r.GetString(1)] = r.GetString(2);
                typyKolumn[tabela] = kolumny;
            }
            return kolumny;
        }

        /// <summary>Zadeklarowany typ kolumny o tej nazwie w którejkolwiek tabeli bazy.</summary>
        private string TypKolumnyBazy(string kolumna)
        {
            if (!typyKolumn.ContainsKey(""))
            {
                Dictionary<string, string> wszystkie = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                List<string> tabele = new List<string>();
                using (SqliteCommand cmd = Polecenie("SELECT name FROM sqlite_master WHERE type = 'table'", null))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        tabele.Add(r.GetString(0));
                foreach (string tabela in tabele)
                    foreach (KeyValuePair<string, string> k in KolumnyTabeli(tabela))
                        wszystkie[k.Key] = k.Value;
                typyKolumn[""] = wszystkie;
            }
            return typyKolumn[""].TryGetValue(kolumna, out string typ) ? typ : null;
        }

        private void ListaBaz()
        {
            Wykonaj("CREATE TEMP TABLE IF NOT EXISTS sysdatabases (name TEXT COLLATE CI, dbid INTEGER)", null);
            Wykonaj("DELETE FROM temp.sysdatabases", null);
            int id = 1;
            foreach (string b in Bazy(katalog))
                Wykonaj("INSERT INTO temp.sysdatabases VALUES (@n, @i)", new Dictionary<string, object> { { "@n", b }, { "@i", (long)id++ } });
        }

        #region Procedury

        private void TabelaProcedur()
        {
            Wykonaj("CREATE TABLE IF NOT EXISTS __procedury (nazwa TEXT COLLATE CI PRIMARY KEY, parametry TEXT, tresc TEXT)", null);
        }

        private bool CzyProcedura(List<Leksem> t)
        {
            int i = 0;
            string nazwa = Tlumacz.NazwaObiektu(t, ref i);
            TabelaProcedur();
            using (SqliteCommand cmd = Polecenie("SELECT COUNT(*) FROM __procedury WHERE nazwa = @n", new Dictionary<string, object> { { "@n", nazwa } }))
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>CREATE PROCEDURE nazwa @p typ [= domyślna], ... AS [BEGIN] treść [END]: zapisuje
        /// parametry i treść w tabeli __procedury bazy.</summary>
        private void UtworzProcedure(List<Leksem> t)
        {
            int i = 2;
            string nazwa = Tlumacz.NazwaObiektu(t, ref i);
            int jako = i, g = 0;
            for (; jako < t.Count; jako++)
            {
                if (t[jako].JestZnak("(")) g++;
                else if (t[jako].JestZnak(")")) g--;
                else if (g == 0 && t[jako].Jest("AS")) break;
            }
            if (jako >= t.Count)
                throw new BladTlumaczenia(102, "Incorrect syntax near '" + nazwa + "'.");
            List<Leksem> par = t.GetRange(i, jako - i);
            if (par.Count > 0 && par[0].JestZnak("(") && par[par.Count - 1].JestZnak(")"))
                par = par.GetRange(1, par.Count - 2);
            List<string> opis = new List<string>();
            foreach (List<Leksem> p in Tlumacz.Przecinki(par).Where(z => z.Count > 0))
            {
                int rowna = p.FindIndex(z => z.JestZnak("="));
                List<Leksem> typ = p.GetRange(1, (rowna < 0 ? p.Count : rowna) - 1).Where(z => !z.Jest("OUTPUT") && !z.Jest("OUT")).ToList();
                string domyslna = rowna < 0 ? "" : Tlumacz.Tekst(p.GetRange(rowna + 1, p.Count - rowna - 1).Where(z => !z.Jest("OUTPUT") && !z.Jest("OUT")));
                opis.Add(p[0].S + "|" + string.Concat(typ.Select(z => z.Goly)) + "|" + domyslna);
            }
            List<Leksem> tresc = t.GetRange(jako + 1, t.Count - jako - 1);
            if (tresc.Count >= 2 && tresc[0].Jest("BEGIN") && tresc[tresc.Count - 1].Jest("END"))
                tresc = tresc.GetRange(1, tresc.Count - 2);
            TabelaProcedur();
            // Creating a procedure under an existing name replaces it here, unlike SQL Server,
            // which raises an error for a duplicate name.
            Wykonaj("INSERT OR REPLACE INTO __procedury VALUES (@n, @p, @t)", new Dictionary<string, object>
                { { "@n", nazwa }, { "@p", string.Join("\n", opis) }, { "@t", Tlumacz.Tekst(tresc) } });
        }

        /// <summary>EXEC nazwa argumenty (pozycyjne albo @nazwa = wartość).</summary>
        private List<Zdarzenie> Wywolaj(List<Leksem> t, IDictionary<string, object> parametry)
        {
            int i = t[0].Jest("EXEC") || t[0].Jest("EXECUTE") ? 1 : 0;
            string nazwa = Tlumacz.NazwaObiektu(t, ref i);
            List<KeyValuePair<string, object>> argumenty = new List<KeyValuePair<string, object>>();
            foreach (List<Leksem> a in Tlumacz.Przecinki(t.GetRange(i, t.Count - i)).Where(z => z.Count > 0))
            {
                List<Leksem> w = a.Where(z => !z.Jest("OUTPUT") && !z.Jest("OUT")).ToList();
                string klucz = null;
                if (w.Count > 2 && w[0].R == RodzajLeksemu.Zmienna && w[1].JestZnak("="))
                {
                    klucz = w[0].S;
                    w = w.GetRange(2, w.Count - 2);
                }
                argumenty.Add(new KeyValuePair<string, object>(klucz, Wartosc(w, parametry)));
            }
            return Procedura(nazwa, argumenty);
        }

        private object Wartosc(List<Leksem> w, IDictionary<string, object> parametry)
        {
            if (w.Count == 1 && w[0].R == RodzajLeksemu.Zmienna)
            {
                KeyValuePair<string, object> p = parametry?.FirstOrDefault(z => z.Key.Equals(w[0].S, StringComparison.OrdinalIgnoreCase)) ?? default;
                if (p.Key == null)
                    throw new BladTlumaczenia(137, "Must declare the scalar variable \"" + w[0].S + "\".");
                return p.Value;
            }
            List<Leksem> select = new List<Leksem> { new Leksem(RodzajLeksemu.Slowo, "SELECT") };
            select.AddRange(w);
            using (SqliteCommand cmd = Polecenie(Tlumacz.Przetlumacz(select, out _), parametry))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        /// <summary>Wykonuje procedurę z __procedury: treść z parametrami ustawionymi z argumentów
        /// (po nazwie, po kolei albo domyślnie), na końcu status 0.</summary>
        public List<Zdarzenie> Procedura(string nazwa, List<KeyValuePair<string, object>> argumenty)
        {
            TabelaProcedur();
            string opis = null, tresc = null;
            using (SqliteCommand cmd = Polecenie("SELECT parametry, tresc FROM __procedury WHERE nazwa = @n", new Dictionary<string, object> { { "@n", nazwa } }))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (r.Read())
                {
                    opis = r.GetString(0);
                    tresc = r.GetString(1);
                }
            }
            if (tresc == null)
                return new List<Zdarzenie> { Blad(2812, "Could not find stored procedure '" + nazwa + "'.", "EXEC " + nazwa, null) };

            Dictionary<string, object> wartosci = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string[] deklaracje = opis.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < deklaracje.Length; i++)
            {
                string[] d = deklaracje[i].Split('|');
                KeyValuePair<string, object> a = argumenty.FirstOrDefault(z => string.Equals(z.Key, d[0], StringComparison.OrdinalIgnoreCase));
                object v;
                if (a.Key != null)
                    v = a.Value;
                else if (i < argumenty.Count && argumenty[i].Key == null)
                    v = argumenty[i].Value;
                else if (d[2].Length > 0)
                    v = Wartosc(Tlumacz.Leksemy(d[2]), null);
                else
                    return new List<Zdarzenie> { Blad(201, "Procedure or function '" + nazwa + "' expects parameter '" + d[0] + "', which was not supplied.", "EXEC " + nazwa, null) };
                wartosci[d[0]] = v == null ? null : Konwertuj(d[1], DoSqlite(v), null);
            }
            return Partia(tresc, wartosci);
        }

        #endregion

        public void Dispose()
        {
            transakcja?.Dispose();
            polaczenie?.Dispose();
        }
    }
}
