// Zastępnik SQL Server (stubs/SqlServer): tłumaczenie T-SQL na SQL SQLite. Tekst dzielony jest na
// leksemy i instrukcje; w każdej instrukcji zamieniane są konstrukcje, których SQLite nie zna
// (TOP, WITH (NOLOCK), schematy dbo./ModelDanychContainer./InsLauncher., CONVERT, ISNULL, + na tekstach...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServer
{
    enum RodzajLeksemu { Slowo, Nazwa, Tekst, Liczba, Zmienna, Znak }

    class Leksem
    {
        public RodzajLeksemu R;
        public string S;

        public Leksem(RodzajLeksemu r, string s) { R = r; S = s; }

        public bool Jest(string slowo)
        {
            return R == RodzajLeksemu.Slowo && string.Equals(S, slowo, StringComparison.OrdinalIgnoreCase);
        }

        public bool JestZnak(string z) { return R == RodzajLeksemu.Znak && S == z; }

        /// <summary>Nazwa bez nawiasów kwadratowych.</summary>
        public string Goly
        {
            get { return R == RodzajLeksemu.Nazwa ? S.Substring(1, S.Length - 2).Replace("]]", "]") : S; }
        }

        public override string ToString() { return S; }
    }

    /// <summary>Co wiadomo z tekstu o kolumnie wyniku: typ wprost albo kolumny, z których jest liczona.</summary>
    class Podpowiedz
    {
        public TypSql Typ;
        public List<string> Kolumny = new List<string>();
    }

    class BladTlumaczenia : Exception
    {
        public int Numer;
        public BladTlumaczenia(int numer, string tekst) : base(tekst) { Numer = numer; }
    }

    static class Tlumacz
    {
        private static readonly HashSet<string> Schematy = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "dbo", "ModelDanychContainer", "InsLauncher" };
        private static readonly HashSet<string> Wskazowki = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK", "PAGLOCK", "NOWAIT" };
        private static readonly HashSet<string> PoczatkiInstrukcji = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "DECLARE", "EXEC", "EXECUTE", "PRINT", "RETURN", "IF", "WHILE", "BEGIN", "END", "COMMIT", "ROLLBACK", "TRUNCATE", "USE" };
        private static readonly HashSet<string> Granice = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "SELECT", "DISTINCT", "WHERE", "AND", "OR", "NOT", "ON", "WHEN", "THEN", "ELSE", "CASE", "END", "AS", "FROM", "BY", "SET", "VALUES", "IN", "LIKE", "IS", "BETWEEN", "RETURN", "HAVING", "JOIN", "INTO", "UNION", "ALL", "TOP", "EXEC", "EXECUTE", "ORDER", "GROUP", "ESCAPE" };
        private static readonly HashSet<string> Porownania = new HashSet<string> { "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>", ",", ";", "(", ")" };

        #region Leksemy

        public static List<Leksem> Leksemy(string sql)
        {
            List<Leksem> wynik = new List<Leksem>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                // An unterminated block comment or string is silently read to the end of the text
                // in this stub, whereas SQL Server rejects the batch with a missing end comment
                // mark or unclosed quotation mark error.
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int k = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = k < 0 ? sql.Length : k + 2;
                    continue;
                }
                int start = i;
                // The N prefix is dropped, so N'abc' and 'abc' become the same text literal here,
                // while SQL Server types the first as nvarchar and the second as varchar.
                if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'')
                {
                    i++;
                    start = i;
                    c = '\'';
                }
                if (c == '\'')
                {
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') { i += 2; continue; }
                        if (sql[i] == '\'') break;
                        i++;
                    }
                    i++;
                    wynik.Add(new Leksem(RodzajLeksemu.Tekst, sql.Substring(start, Math.Min(i, sql.Length) - start)));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char zamkniecie = c == '[' ? ']' : '"';
                    i++;
                    StringBuilder nazwa = new StringBuilder();
                    while (i < sql.Length)
                    {
                        if (sql[i] == zamkniecie && i + 1 < sql.Length && sql[i + 1] == zamkniecie) { nazwa.Append(zamkniecie); i += 2; continue; }
                        if (sql[i] == zamkniecie) break;
                        nazwa.Append(sql[i++]);
                    }
                    i++;
                    wynik.Add(new Leksem(RodzajLeksemu.Nazwa, "[" + nazwa.ToString().Replace("]", "]]") + "]"));
                    continue;
                }
                if (char.IsDigit(c) || c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1]))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < sql.Length && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < sql.Length && char.IsDigit(sql[i])) i++;
                    }
                    wynik.Add(new Leksem(RodzajLeksemu.Liczba, sql.Substring(start, i - start)));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    wynik.Add(new Leksem(c == '@' ? RodzajLeksemu.Zmienna : RodzajLeksemu.Slowo, sql.Substring(start, i - start)));
                    continue;
                }
                string dwa = i + 1 < sql.Length ? sql.Substring(i, 2) : "";
                if (dwa == "<=" || dwa == ">=" || dwa == "<>" || dwa == "!=" || dwa == "!<" || dwa == "!>" || dwa == "||")
                {
                    wynik.Add(new Leksem(RodzajLeksemu.Znak, dwa));
                    i += 2;
                    continue;
                }
                wynik.Add(new Leksem(RodzajLeksemu.Znak, c.ToString()));
                i++;
            }
            return wynik;
        }

        /// <summary>Tekst SQL z leksemów (kropki bez odstępów).</summary>
        public static string Tekst(IEnumerable<Leksem> leksemy)
        {
            StringBuilder sb = new StringBuilder();
            Leksem poprzedni = null;
            foreach (Leksem l in leksemy)
            {
                if (poprzedni != null && !l.JestZnak(".") && !poprzedni.JestZnak(".") && !l.JestZnak(",") && !l.JestZnak(")") && !poprzedni.JestZnak("("))
                    sb.Append(' ');
                if (l.R == RodzajLeksemu.Nazwa)
                    sb.Append(l.Goly.Contains(']') ? "\"" + l.Goly.Replace("\"", "\"\"") + "\"" : "[" + l.Goly + "]");
                else
                    sb.Append(l.S);
                poprzedni = l;
            }
            return sb.ToString();
        }

        #endregion

        #region Podział na instrukcje

        /// <summary>Dzieli partię T-SQL na instrukcje (po średnikach i po słowach, od których
        /// zaczyna się instrukcja). CREATE PROCEDURE zabiera resztę partii.</summary>
        public static List<List<Leksem>> Instrukcje(List<Leksem> leksemy)
        {
            List<List<Leksem>> wynik = new List<List<Leksem>>();
            List<Leksem> biezaca = new List<Leksem>();
            int glebokosc = 0, przypadki = 0;
            bool setWUpdate = false, wartosci = false;
            for (int i = 0; i < leksemy.Count; i++)
            {
                Leksem l = leksemy[i];
                if (biezaca.Count >= 2 && biezaca[0].Jest("CREATE") && (biezaca[1].Jest("PROCEDURE") || biezaca[1].Jest("PROC")))
                {
                    biezaca.Add(l);
                    continue;
                }
                if (l.JestZnak(";") && glebokosc == 0)
                {
                    Zamknij(wynik, ref biezaca);
                    continue;
                }
                if (glebokosc == 0 && przypadki == 0 && biezaca.Count > 0 && l.R == RodzajLeksemu.Slowo)
                {
                    bool nowa = false;
                    Leksem pierwszy = biezaca[0];
                    Leksem poprzedni = biezaca[biezaca.Count - 1];
                    if (l.Jest("SELECT"))
                        nowa = !(poprzedni.Jest("UNION") || poprzedni.Jest("ALL") || poprzedni.Jest("EXCEPT") || poprzedni.Jest("INTERSECT"))
                            && !(pierwszy.Jest("INSERT") && !wartosci);
                    else if (l.Jest("SET"))
                        nowa = !(pierwszy.Jest("UPDATE") && !setWUpdate);
                    else if (l.Jest("TRAN") || l.Jest("TRANSACTION"))
                        nowa = false;
                    else if (PoczatkiInstrukcji.Contains(l.S))
                        nowa = !poprzedni.Jest("ON");
                    if (nowa)
                        Zamknij(wynik, ref biezaca);
                }
                if (biezaca.Count == 0)
                {
                    setWUpdate = false;
                    wartosci = false;
                }
                if (l.JestZnak("(")) glebokosc++;
                else if (l.JestZnak(")")) glebokosc--;
                else if (l.Jest("CASE")) przypadki++;
                else if (l.Jest("END") && przypadki > 0) przypadki--;
                else if (l.Jest("SET") && glebokosc == 0) setWUpdate = true;
                else if (l.Jest("VALUES") && glebokosc == 0) wartosci = true;
                biezaca.Add(l);
            }
            Zamknij(wynik, ref biezaca);
            return wynik;
        }

        private static void Zamknij(List<List<Leksem>> wynik, ref List<Leksem> biezaca)
        {
            if (biezaca.Count > 0)
                wynik.Add(biezaca);
            biezaca = new List<Leksem>();
        }

        #endregion

        #region Wspólne

        /// <summary>Indeks nawiasu zamykającego dla nawiasu otwierającego w poz.</summary>
        public static int Zamkniecie(List<Leksem> t, int poz)
        {
            int g = 0;
            for (int i = poz; i < t.Count; i++)
            {
                if (t[i].JestZnak("(")) g++;
                else if (t[i].JestZnak(")") && --g == 0) return i;
            }
            throw new BladTlumaczenia(102, "Incorrect syntax near ')'.");
        }

        /// <summary>Dzieli leksemy na części rozdzielone przecinkami na głębokości 0.</summary>
        public static List<List<Leksem>> Przecinki(List<Leksem> t)
        {
            List<List<Leksem>> wynik = new List<List<Leksem>> { new List<Leksem>() };
            int g = 0;
            foreach (Leksem l in t)
            {
                if (l.JestZnak("(") || l.Jest("CASE")) g++;
                else if (l.JestZnak(")") || l.Jest("END") && g > 0) g--;
                if (l.JestZnak(",") && g == 0)
                {
                    wynik.Add(new List<Leksem>());
                    continue;
                }
                wynik[wynik.Count - 1].Add(l);
            }
            return wynik;
        }

        public static string NazwaObiektu(List<Leksem> t, ref int i)
        {
            // [schemat].[nazwa] albo nazwa; zwraca gołą nazwę obiektu.
            string nazwa = t[i].Goly;
            while (i + 2 < t.Count && t[i + 1].JestZnak(".") && (t[i + 2].R == RodzajLeksemu.Slowo || t[i + 2].R == RodzajLeksemu.Nazwa))
            {
                nazwa = Schematy.Contains(nazwa) && !string.Equals(nazwa, "dbo", StringComparison.OrdinalIgnoreCase) ? nazwa + "." + t[i + 2].Goly : t[i + 2].Goly;
                i += 2;
            }
            i++;
            return nazwa;
        }

        #endregion

        #region Tłumaczenie instrukcji

        /// <summary>Instrukcja T-SQL jako tekst SQLite; podpowiedzi typów kolumn wyniku (dla
        /// CONVERT/CAST i literałów dziesiętnych na liście SELECT).</summary>
        public static string Przetlumacz(List<Leksem> oryginal, out List<Podpowiedz> podpowiedzi)
        {
            podpowiedzi = Podpowiedzi(oryginal);
            List<Leksem> t = new List<Leksem>(oryginal);
            UsunWskazowki(t);
            Schematy_(t);
            Top(t);
            Funkcje(t);
            Plus(t);
            return Tekst(t);
        }

        private static void UsunWskazowki(List<Leksem> t)
        {
            for (int i = 0; i + 3 < t.Count; i++)
            {
                // Table hints such as NOLOCK or UPDLOCK are removed with their parentheses and
                // have no effect here, while SQL Server applies them to locking and reading.
                if (t[i].Jest("WITH") && t[i + 1].JestZnak("(") && Wskazowki.Contains(t[i + 2].S))
                {
                    int k = Zamkniecie(t, i + 1);
                    t.RemoveRange(i, k - i + 1);
                    i--;
                }
            }
        }

        private static void Schematy_(List<Leksem> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
            {
                bool nazwa = t[i].R == RodzajLeksemu.Slowo || t[i].R == RodzajLeksemu.Nazwa;
                if (!nazwa || !t[i + 1].JestZnak(".") || i > 0 && t[i - 1].JestZnak("."))
                    continue;
                // baza.dbo.sysdatabases: lista baz w tabeli tymczasowej
                if (i + 4 < t.Count && t[i + 3].JestZnak(".") && t[i + 4].Goly.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase))
                {
                    t.RemoveRange(i, 5);
                    t.Insert(i, new Leksem(RodzajLeksemu.Slowo, "temp.sysdatabases"));
                    continue;
                }
                string schemat = t[i].Goly;
                if (!Schematy.Contains(schemat) || !(t[i + 2].R == RodzajLeksemu.Slowo || t[i + 2].R == RodzajLeksemu.Nazwa))
                    continue;
                string obiekt = string.Equals(schemat, "dbo", StringComparison.OrdinalIgnoreCase) ? t[i + 2].Goly : schemat + "." + t[i + 2].Goly;
                t.RemoveRange(i, 3);
                t.Insert(i, new Leksem(RodzajLeksemu.Nazwa, "[" + obiekt.Replace("]", "]]") + "]"));
            }
        }

        /// <summary>SELECT TOP n / TOP (n) → LIMIT n na końcu tego SELECT-a.</summary>
        private static void Top(List<Leksem> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Jest("TOP"))
                    continue;
                int s = i - 1;
                if (s >= 0 && (t[s].Jest("DISTINCT") || t[s].Jest("ALL"))) s--;
                if (s < 0 || !t[s].Jest("SELECT"))
                    continue;
                List<Leksem> ile;
                int koniecTop;
                if (t[i + 1].JestZnak("("))
                {
                    koniecTop = Zamkniecie(t, i + 1);
                    ile = t.GetRange(i + 2, koniecTop - i - 2);
                }
                else
                {
                    koniecTop = i + 1;
                    ile = new List<Leksem> { t[i + 1] };
                }
                if (koniecTop + 1 < t.Count && t[koniecTop + 1].Jest("PERCENT"))
                    throw new BladTlumaczenia(102, "TOP PERCENT is not supported.");
                t.RemoveRange(i, koniecTop - i + 1);
                int g = 0, j = i;
                for (; j < t.Count; j++)
                {
                    if (t[j].JestZnak("(")) g++;
                    else if (t[j].JestZnak(")") && --g < 0) break;
                    else if (t[j].JestZnak(";") && g == 0) break;
                }
                t.InsertRange(j, new[] { new Leksem(RodzajLeksemu.Slowo, "LIMIT") }.Concat(ile));
                i--;
            }
        }

        private static void Funkcje(List<Leksem> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                Leksem l = t[i];
                bool wywolanie = i + 1 < t.Count && t[i + 1].JestZnak("(");
                if (l.R == RodzajLeksemu.Zmienna && (l.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)))
                {
                    // @@IDENTITY and SCOPE_IDENTITY() both become last_insert_rowid(), so this
                    // stub gives them the same value, whereas in SQL Server @@IDENTITY also sees
                    // identity values produced by triggers and SCOPE_IDENTITY() does not.
                    t[i] = new Leksem(RodzajLeksemu.Slowo, "last_insert_rowid()");
                    continue;
                }
                if (l.R != RodzajLeksemu.Slowo || !wywolanie)
                    continue;
                string nazwa = l.S.ToUpperInvariant();
                // ISNULL becomes IFNULL, which does not cast the result to the type of the first
                // argument the way SQL Server's ISNULL does. LEN becomes LENGTH, which counts
                // trailing spaces that SQL Server's LEN leaves out, so LEN('ab ') gives 3 here but
                // 2 on SQL Server.
                if (nazwa == "ISNULL") t[i] = new Leksem(RodzajLeksemu.Slowo, "IFNULL");
                else if (nazwa == "LEN") t[i] = new Leksem(RodzajLeksemu.Slowo, "LENGTH");
                else if (nazwa == "GETDATE") t[i] = new Leksem(RodzajLeksemu.Slowo, "__getdate");
                else if (nazwa == "NEWID") t[i] = new Leksem(RodzajLeksemu.Slowo, "__newid");
                else if (nazwa == "SCOPE_IDENTITY")
                {
                    t.RemoveRange(i, 3);
                    t.Insert(i, new Leksem(RodzajLeksemu.Slowo, "last_insert_rowid()"));
                }
                else if (nazwa == "CONVERT")
                {
                    int k = Zamkniecie(t, i + 1);
                    List<List<Leksem>> arg = Przecinki(t.GetRange(i + 2, k - i - 2));
                    List<Leksem> nowe = new List<Leksem> { new Leksem(RodzajLeksemu.Slowo, "__convert"), new Leksem(RodzajLeksemu.Znak, "("), TypJakoTekst(arg[0]) };
                    for (int a = 1; a < arg.Count; a++)
                    {
                        nowe.Add(new Leksem(RodzajLeksemu.Znak, ","));
                        nowe.AddRange(arg[a]);
                    }
                    nowe.Add(new Leksem(RodzajLeksemu.Znak, ")"));
                    t.RemoveRange(i, k - i + 1);
                    t.InsertRange(i, nowe);
                }
                else if (nazwa == "CAST")
                {
                    int k = Zamkniecie(t, i + 1);
                    int g = 0, jako = -1;
                    for (int j = i + 2; j < k; j++)
                    {
                        if (t[j].JestZnak("(")) g++;
                        else if (t[j].JestZnak(")")) g--;
                        else if (g == 0 && t[j].Jest("AS")) jako = j;
                    }
                    if (jako < 0)
                        throw new BladTlumaczenia(102, "Incorrect syntax near 'CAST'.");
                    List<Leksem> nowe = new List<Leksem> { new Leksem(RodzajLeksemu.Slowo, "__convert"), new Leksem(RodzajLeksemu.Znak, "("), TypJakoTekst(t.GetRange(jako + 1, k - jako - 1)), new Leksem(RodzajLeksemu.Znak, ",") };
                    nowe.AddRange(t.GetRange(i + 2, jako - i - 2));
                    nowe.Add(new Leksem(RodzajLeksemu.Znak, ")"));
                    t.RemoveRange(i, k - i + 1);
                    t.InsertRange(i, nowe);
                }
            }
        }

        private static Leksem TypJakoTekst(List<Leksem> typ)
        {
            return new Leksem(RodzajLeksemu.Tekst, "'" + string.Concat(typ.Select(z => z.Goly)) + "'");
        }

        /// <summary>Dwuargumentowy + (w T-SQL także łączenie tekstów) → __plus(a, b).</summary>
        private static void Plus(List<Leksem> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].JestZnak("+"))
                    continue;
                if (i == 0 || t[i - 1].R == RodzajLeksemu.Znak && !t[i - 1].JestZnak(")") || Granice.Contains(t[i - 1].S) && t[i - 1].R == RodzajLeksemu.Slowo && !t[i - 1].Jest("END"))
                {
                    t.RemoveAt(i);   // jednoargumentowy +
                    i--;
                    continue;
                }
                int lewy = i - 1, g = 0;
                for (; lewy >= 0; lewy--)
                {
                    Leksem l = t[lewy];
                    if (l.JestZnak(")") || l.Jest("END")) { g++; continue; }
                    if (l.JestZnak("(") || l.Jest("CASE"))
                    {
                        if (g == 0) break;
                        g--;
                        continue;
                    }
                    if (g == 0 && (Porownania.Contains(l.S) && l.R == RodzajLeksemu.Znak || Granice.Contains(l.S) && l.R == RodzajLeksemu.Slowo))
                        break;
                }
                lewy++;
                int prawy = i + 1;
                g = 0;
                if (prawy < t.Count && t[prawy].JestZnak("-")) prawy++;
                for (; prawy < t.Count; prawy++)
                {
                    Leksem l = t[prawy];
                    if (l.JestZnak("(") || l.Jest("CASE")) { g++; continue; }
                    if (l.JestZnak(")") || l.Jest("END"))
                    {
                        if (g == 0) break;
                        g--;
                        continue;
                    }
                    if (g == 0 && (l.JestZnak("+") || l.JestZnak("-") || Porownania.Contains(l.S) && l.R == RodzajLeksemu.Znak || Granice.Contains(l.S) && l.R == RodzajLeksemu.Slowo))
                        break;
                }
                List<Leksem> nowe = new List<Leksem> { new Leksem(RodzajLeksemu.Slowo, "__plus"), new Leksem(RodzajLeksemu.Znak, "(") };
                nowe.AddRange(t.GetRange(lewy, i - lewy));
                nowe.Add(new Leksem(RodzajLeksemu.Znak, ","));
                nowe.AddRange(t.GetRange(i + 1, prawy - i - 1));
                nowe.Add(new Leksem(RodzajLeksemu.Znak, ")"));
                t.RemoveRange(lewy, prawy - lewy);
                t.InsertRange(lewy, nowe);
                i = lewy;
            }
        }

        #endregion

        #region Podpowiedzi typów

        /// <summary>Typy kolumn wyniku ustalone z tekstu: CONVERT(typ, ...), CAST(... AS typ) i literał
        /// dziesiętny, także w podzapytaniu (SELECT ...) na liście SELECT.</summary>
        public static List<Podpowiedz> Podpowiedzi(List<Leksem> t)
        {
            List<Podpowiedz> wynik = new List<Podpowiedz>();
            List<List<Leksem>> pozycje = PozycjeSelect(t);
            if (pozycje == null)
                return wynik;
            foreach (List<Leksem> p in pozycje)
            {
                List<Leksem> w = BezAliasu(p);
                wynik.Add(new Podpowiedz
                {
                    Typ = TypWyrazenia(w),
                    Kolumny = w.Where((z, i) => (z.R == RodzajLeksemu.Slowo || z.R == RodzajLeksemu.Nazwa)
                        && !(i + 1 < w.Count && (w[i + 1].JestZnak("(") || w[i + 1].JestZnak(".")))).Select(z => z.Goly).ToList()
                });
            }
            return wynik;
        }

        private static List<List<Leksem>> PozycjeSelect(List<Leksem> t)
        {
            int i = 0;
            if (t.Count == 0 || !t[0].Jest("SELECT"))
                return null;
            i++;
            if (i < t.Count && (t[i].Jest("DISTINCT") || t[i].Jest("ALL"))) i++;
            if (i < t.Count && t[i].Jest("TOP"))
                i = t[i + 1].JestZnak("(") ? Zamkniecie(t, i + 1) + 1 : i + 2;
            int g = 0, j = i;
            for (; j < t.Count; j++)
            {
                if (t[j].JestZnak("(")) g++;
                else if (t[j].JestZnak(")")) g--;
                else if (g == 0 && (t[j].Jest("FROM") || t[j].Jest("UNION") || t[j].Jest("ORDER") || t[j].Jest("INTO") || t[j].Jest("WHERE"))) break;
            }
            return Przecinki(t.GetRange(i, j - i));
        }

        private static List<Leksem> BezAliasu(List<Leksem> p)
        {
            if (p.Count >= 3 && p[p.Count - 2].Jest("AS"))
                return p.GetRange(0, p.Count - 2);
            if (p.Count >= 2 && (p[p.Count - 1].R == RodzajLeksemu.Nazwa || p[p.Count - 1].R == RodzajLeksemu.Slowo && !p[p.Count - 1].Jest("END"))
                && (p[p.Count - 2].R != RodzajLeksemu.Znak || p[p.Count - 2].JestZnak(")")))
                return p.GetRange(0, p.Count - 1);
            return p;
        }

        private static TypSql TypWyrazenia(List<Leksem> w)
        {
            while (w.Count >= 2 && w[0].JestZnak("(") && Zamkniecie(w, 0) == w.Count - 1)
                w = w.GetRange(1, w.Count - 2);
            if (w.Count == 0)
                return null;
            if (w[0].Jest("SELECT"))
            {
                List<List<Leksem>> p = PozycjeSelect(w);
                return p != null && p.Count == 1 ? TypWyrazenia(BezAliasu(p[0])) : null;
            }
            if (w.Count == 1 && w[0].R == RodzajLeksemu.Liczba && w[0].S.Contains('.') && !w[0].S.Contains('e') && !w[0].S.Contains('E'))
            {
                int skala = w[0].S.Length - w[0].S.IndexOf('.') - 1;
                return TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: (byte)Math.Max(w[0].S.Length - 1, skala + 1), skala: (byte)skala);
            }
            if (w.Count > 3 && w[0].Jest("CONVERT") && w[1].JestZnak("(") && Zamkniecie(w, 1) == w.Count - 1)
                return Typy.ZNazwy(string.Concat(Przecinki(w.GetRange(2, w.Count - 3))[0].Select(z => z.Goly)));
            if (w.Count > 3 && w[0].Jest("CAST") && w[1].JestZnak("(") && Zamkniecie(w, 1) == w.Count - 1)
            {
                int jako = w.FindLastIndex(z => z.Jest("AS"));
                if (jako > 1)
                    return Typy.ZNazwy(string.Concat(w.GetRange(jako + 1, w.Count - jako - 2).Select(z => z.Goly)));
            }
            return null;
        }

        #endregion

        #region CREATE TABLE

        /// <summary>CREATE TABLE z typami T-SQL → SQLite: IDENTITY jako INTEGER PRIMARY KEY
        /// AUTOINCREMENT, teksty z porównaniem bez wielkości liter, daty z porównaniem dat. Zadeklarowane
        /// typy zostają, bo z nich serwer bierze typy kolumn wyników.</summary>
        public static string UtworzTabele(List<Leksem> t)
        {
            int i = 2;
            string nazwa = NazwaObiektu(t, ref i);
            if (!t[i].JestZnak("("))
                throw new BladTlumaczenia(102, "Incorrect syntax near '" + t[i] + "'.");
            int k = Zamkniecie(t, i);
            List<List<Leksem>> definicje = Przecinki(t.GetRange(i + 1, k - i - 1));
            string identity = null;
            List<string> wynik = new List<string>();
            foreach (List<Leksem> d in definicje)
            {
                if (d.Count == 0)
                    continue;
                if (d[0].Jest("CONSTRAINT") || d[0].Jest("PRIMARY") || d[0].Jest("UNIQUE") || d[0].Jest("FOREIGN") || d[0].Jest("CHECK"))
                {
                    List<Leksem> c = d.Where(z => !z.Jest("CLUSTERED") && !z.Jest("NONCLUSTERED")).ToList();
                    // Here an IDENTITY column always becomes the primary key, and a later PRIMARY
                    // KEY constraint in the same table is dropped, while on SQL Server IDENTITY
                    // does not imply a key and the constraint stays.
                    if (identity != null && c.Any(z => z.Jest("PRIMARY")))
                        continue;   // kluczem jest już kolumna IDENTITY
                    // Index options after WITH in a constraint are cut off and ignored, unlike SQL
                    // Server, which applies them.
                    int with = c.FindIndex(z => z.Jest("WITH"));
                    if (with >= 0)
                        c = c.GetRange(0, with);
                    wynik.Add(Tekst(c));
                    continue;
                }
                string kolumna = d[0].Goly;
                int j = 1;
                List<Leksem> typ = new List<Leksem> { d[j++] };
                if (j < d.Count && d[j].JestZnak("("))
                {
                    int z = Zamkniecie(d, j);
                    typ.AddRange(d.GetRange(j, z - j + 1));
                    j = z + 1;
                }
                string nazwaTypu = string.Concat(typ.Select(z => z.Goly)).ToLowerInvariant();
                List<Leksem> reszta = d.GetRange(j, d.Count - j);
                // Seed and increment given as IDENTITY(seed, increment) are ignored, and the
                // declared type is replaced by INTEGER. SQL Server starts and steps the counter by
                // those arguments.
                int id = reszta.FindIndex(z => z.Jest("IDENTITY"));
                if (id >= 0)
                {
                    identity = kolumna;
                    wynik.Add("[" + kolumna + "] INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                // CLUSTERED and NONCLUSTERED are dropped, so this stub keeps no index layout,
                // unlike SQL Server.
                reszta = reszta.Where(z => !z.Jest("CLUSTERED") && !z.Jest("NONCLUSTERED")).ToList();
                string kolacja = "";
                if (nazwaTypu.Contains("char") || nazwaTypu.Contains("text"))
                    kolacja = " COLLATE CI";
                else if (nazwaTypu.StartsWith("date") || nazwaTypu.Contains("datetime"))
                    kolacja = " COLLATE DATA";
                // An explicit COLLATE with its name is removed, and the collation is picked from
                // the type name alone, so a case-sensitive collation declared on a char or text
                // column still compares without regard to case here, unlike on SQL Server.
                int kol = reszta.FindIndex(z => z.Jest("COLLATE"));
                if (kol >= 0)
                    reszta.RemoveRange(kol, 2);
                wynik.Add("[" + kolumna + "] " + nazwaTypu + kolacja + (reszta.Count > 0 ? " " + Tekst(reszta) : ""));
            }
            return "CREATE TABLE [" + nazwa + "] (" + string.Join(", ", wynik) + ")";
        }

        #endregion
    }
}
