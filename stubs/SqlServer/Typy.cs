// Zastępnik SQL Server (stubs/SqlServer): typy SQL Server kolumn wyników — z zadeklarowanego typu
// kolumny tabeli, z podpowiedzi tłumacza (CONVERT/CAST, literał dziesiętny) albo z samych wartości.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Typy
    {
        /// <summary>Typ z nazwy typu T-SQL, np. "decimal(18,4)", "nvarchar(50)", "bit"; null dla nieznanej.</summary>
        public static TypSql ZNazwy(string nazwa)
        {
            if (string.IsNullOrEmpty(nazwa))
                return null;
            Match m = Regex.Match(nazwa.Trim().ToLowerInvariant(), @"^([a-z_0-9]+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?");
            if (!m.Success)
                return null;
            string n = m.Groups[1].Value;
            byte p1 = m.Groups[2].Success && byte.TryParse(m.Groups[2].Value, out byte a) ? a : (byte)18;
            byte p2 = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
            switch (n)
            {
                case "int": case "integer": return TypSql.Z(TypSql.Rodzaj.Int, 4);
                case "bigint": return TypSql.Z(TypSql.Rodzaj.Int, 8);
                case "smallint": return TypSql.Z(TypSql.Rodzaj.Int, 2);
                case "tinyint": return TypSql.Z(TypSql.Rodzaj.Int, 1);
                case "bit": return TypSql.Z(TypSql.Rodzaj.Bit, 1);
                case "decimal": case "numeric": return TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: p1, skala: p2);
                case "money": return TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: 19, skala: 4);
                case "smallmoney": return TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: 10, skala: 4);
                // A real column or CAST gets the same 8-byte float type here, unlike SQL Server,
                // where real is a 4-byte type.
                case "float": case "real": case "double": return TypSql.Z(TypSql.Rodzaj.Float, 8);
                case "datetime": case "smalldatetime": return TypSql.Z(TypSql.Rodzaj.DateTime);
                case "date": return TypSql.Z(TypSql.Rodzaj.Date);
                case "datetime2": return TypSql.Z(TypSql.Rodzaj.DateTime2);
                case "datetimeoffset": return TypSql.Z(TypSql.Rodzaj.DateTimeOffset);
                case "uniqueidentifier": return TypSql.Z(TypSql.Rodzaj.Guid);
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": case "blob": return TypSql.Z(TypSql.Rodzaj.VarBinary);
            }
            // time is typed nvarchar here, unlike SQL Server, which has its own time type.
            if (n.Contains("char") || n.Contains("text") || n == "xml" || n == "sysname" || n == "time")
                return TypSql.Z(TypSql.Rodzaj.NVarChar);
            return null;
        }

        /// <summary>Typ kolumny wyniku: podpowiedź, potem zadeklarowany typ, potem rodzaj wartości
        /// (liczby całkowite → int/bigint, rzeczywiste → decimal, tekst → nvarchar).</summary>
        public static TypSql Ustal(TypSql podpowiedz, string deklarowany, IEnumerable<string> typyZrodel, IEnumerable<object> wartosci)
        {
            List<object> w = wartosci.Where(v => v != null && !(v is DBNull)).ToList();
            TypSql typ = podpowiedz ?? ZNazwy(deklarowany);
            if (typ == null && w.All(v => v is long || v is double))
            {
                // Wyrażenie liczbowe nad kolumnami dziesiętnymi (np. isnull(sum(ilosc),0)) jest dziesiętne.
                List<TypSql> zrodla = typyZrodel.Select(ZNazwy).Where(z => z != null && z.R == TypSql.Rodzaj.Decimal).ToList();
                if (zrodla.Count > 0)
                    typ = TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: 38, skala: zrodla.Max(z => z.Skala));
            }
            if (typ == null)
            {
                if (w.Count == 0)
                    typ = TypSql.Z(TypSql.Rodzaj.NVarChar);
                else if (w.All(v => v is long))
                    typ = TypSql.Z(TypSql.Rodzaj.Int, w.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8);
                else if (w.All(v => v is long || v is double))
                    typ = TypSql.Z(TypSql.Rodzaj.Decimal, precyzja: 38, skala: 4);
                else if (w.All(v => v is byte[]))
                    typ = TypSql.Z(TypSql.Rodzaj.VarBinary);
                else
                    typ = TypSql.Z(TypSql.Rodzaj.NVarChar);
            }
            if (typ.R == TypSql.Rodzaj.NVarChar && w.Any(v => TypSql.Tekst(v).Length > 4000))
                typ = TypSql.Z(TypSql.Rodzaj.NVarCharMax);
            // Binary values longer than 8000 bytes switch the column to nvarchar(max) here, unlike
            // SQL Server, which reports varbinary(max).
            if (typ.R == TypSql.Rodzaj.VarBinary && w.Any(v => v is byte[] b && b.Length > 8000))
                typ = TypSql.Z(TypSql.Rodzaj.NVarCharMax);
            return typ;
        }
    }
}
