// Zastępnik SQL Server (stubs/SqlServer): warstwa protokołu TDS 7.x — pakiety, odczyt żądań
// (PRELOGIN, LOGIN7, SQL Batch, RPC, Transaction Manager) i zapis tokenów odpowiedzi.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>Typy pakietów TDS.</summary>
    static class TypPakietu
    {
        public const byte Batch = 0x01, Rpc = 0x03, Odpowiedz = 0x04, Przerwanie = 0x06, Tm = 0x0E, Login7 = 0x10, Prelogin = 0x12;
    }

    /// <summary>Odczyt wiadomości (ciągu pakietów do znacznika EOM) z połączenia.</summary>
    class CzytnikTds
    {
        private readonly Stream strumien;

        public CzytnikTds(Stream strumien) { this.strumien = strumien; }

        /// <summary>Zwraca typ i dane wiadomości albo null, gdy klient się rozłączył.</summary>
        public Tuple<byte, byte[]> Czytaj()
        {
            MemoryStream dane = new MemoryStream();
            byte typ = 0;
            while (true)
            {
                byte[] naglowek = new byte[8];
                if (!CzytajDokladnie(naglowek, 8))
                    return null;
                // The status byte is read only for the end-of-message bit. The reset-connection
                // bit that pooled clients send is ignored, so the open database and any open
                // transaction carry over, whereas SQL Server would reset the session.
                typ = naglowek[0];
                int dlugosc = (naglowek[2] << 8) | naglowek[3];
                byte[] tresc = new byte[dlugosc - 8];
                if (!CzytajDokladnie(tresc, tresc.Length))
                    return null;
                dane.Write(tresc, 0, tresc.Length);
                if ((naglowek[1] & 0x01) != 0)
                    break;
            }
            return Tuple.Create(typ, dane.ToArray());
        }

        private bool CzytajDokladnie(byte[] bufor, int ile)
        {
            int przeczytane = 0;
            while (przeczytane < ile)
            {
                int n = strumien.Read(bufor, przeczytane, ile - przeczytane);
                if (n <= 0)
                    return false;
                przeczytane += n;
            }
            return true;
        }
    }

    /// <summary>Sekwencyjny odczyt pól z danych wiadomości (little endian).</summary>
    class Bufor
    {
        private readonly byte[] dane;
        public int Pozycja;

        public Bufor(byte[] dane, int pozycja = 0) { this.dane = dane; Pozycja = pozycja; }

        public bool Koniec { get { return Pozycja >= dane.Length; } }
        public byte[] Dane { get { return dane; } }
        public byte Bajt() { return dane[Pozycja++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(dane, Pozycja); Pozycja += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(dane, Pozycja); Pozycja += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(dane, Pozycja); Pozycja += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(dane, Pozycja); Pozycja += 8; return v; }
        public byte[] Bajty(int n) { byte[] v = new byte[n]; Array.Copy(dane, Pozycja, v, 0, n); Pozycja += n; return v; }
        public string Unicode(int znaki) { string v = Encoding.Unicode.GetString(dane, Pozycja, znaki * 2); Pozycja += znaki * 2; return v; }
        public string BVarchar() { return Unicode(Bajt()); }
        public string UsVarchar() { return Unicode(UShort()); }

        /// <summary>Pomija nagłówki ALL_HEADERS (TDS 7.2+) na początku Batch, RPC i TM.</summary>
        public void PominNaglowki()
        {
            int start = Pozycja;
            int dlugosc = Int();
            Pozycja = start + dlugosc;
        }

        /// <summary>Wartość typu PLP (varchar(max) itp.) złożona z kawałków.</summary>
        public byte[] Plp()
        {
            ulong calosc = (ulong)Long();
            if (calosc == 0xFFFFFFFFFFFFFFFF)
                return null;
            MemoryStream ms = new MemoryStream();
            while (true)
            {
                int kawalek = Int();
                if (kawalek == 0)
                    break;
                ms.Write(dane, Pozycja, kawalek);
                Pozycja += kawalek;
            }
            return ms.ToArray();
        }
    }

    /// <summary>Budowanie odpowiedzi z tokenów i wysłanie jej w pakietach.</summary>
    class Odpowiedz
    {
        public const ushort DoneKoniec = 0x00, DoneWiecej = 0x01, DoneBlad = 0x02, DoneLicznik = 0x10, DonePrzerwanie = 0x20;
        private readonly MemoryStream ms = new MemoryStream();
        private readonly BinaryWriter w;

        public Odpowiedz() { w = new BinaryWriter(ms); }

        public BinaryWriter Zapis { get { return w; } }
        public bool Pusta { get { return ms.Length == 0; } }

        public void BVarchar(string s) { s = s ?? ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s = s ?? ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Token o zmiennej długości: typ, długość (2 bajty), treść.</summary>
        public void Token(byte typ, Action<Odpowiedz> tresc)
        {
            Odpowiedz t = new Odpowiedz();
            tresc(t);
            byte[] b = t.ms.ToArray();
            w.Write(typ);
            w.Write((ushort)b.Length);
            w.Write(b);
        }

        public void EnvChange(byte typ, string nowa, string stara)
        {
            Token(0xE3, t => { t.w.Write(typ); t.BVarchar(nowa); t.BVarchar(stara); });
        }

        public void EnvChangeBajty(byte typ, byte[] nowa, byte[] stara)
        {
            Token(0xE3, t =>
            {
                t.w.Write(typ);
                t.w.Write((byte)nowa.Length); t.w.Write(nowa);
                t.w.Write((byte)stara.Length); t.w.Write(stara);
            });
        }

        public void Blad(int numer, byte stan, byte klasa, string tekst, string serwer, string procedura = "", int linia = 1, byte token = 0xAA)
        {
            Token(token, t =>
            {
                t.w.Write(numer); t.w.Write(stan); t.w.Write(klasa);
                t.UsVarchar(tekst); t.BVarchar(serwer); t.BVarchar(procedura); t.w.Write(linia);
            });
        }

        public void Done(ushort status, long wiersze, byte token = 0xFD, ushort polecenie = 0xC1)
        {
            w.Write(token); w.Write(status); w.Write(polecenie); w.Write(wiersze);
        }

        public void ZwrocStatus(int status)
        {
            w.Write((byte)0x79); w.Write(status);
        }

        /// <summary>Zestaw wyników: COLMETADATA i wiersze ROW.</summary>
        public void Wyniki(WynikZapytania wynik)
        {
            w.Write((byte)0x81);
            w.Write((ushort)wynik.Kolumny.Count);
            foreach (KolumnaWyniku k in wynik.Kolumny)
            {
                w.Write(0);                  // UserType
                w.Write((ushort)0x0009);     // Nullable | Updateable unknown
                k.Typ.ZapiszTypInfo(w);
                BVarchar(k.Nazwa);
            }
            foreach (object[] wiersz in wynik.Wiersze)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < wiersz.Length; i++)
                    wynik.Kolumny[i].Typ.ZapiszWartosc(w, wiersz[i]);
            }
        }

        public void Wyslij(Stream strumien, int rozmiarPakietu)
        {
            byte[] dane = ms.ToArray();
            int max = rozmiarPakietu - 8;
            int poz = 0;
            byte nr = 1;
            do
            {
                int n = Math.Min(max, dane.Length - poz);
                bool ostatni = poz + n >= dane.Length;
                byte[] pakiet = new byte[n + 8];
                pakiet[0] = TypPakietu.Odpowiedz;
                pakiet[1] = (byte)(ostatni ? 0x01 : 0x00);
                pakiet[2] = (byte)((n + 8) >> 8);
                pakiet[3] = (byte)((n + 8) & 0xFF);
                // The SPID bytes (4 and 5) stay zero in every packet, whereas SQL Server puts the
                // session's id there.
                pakiet[6] = nr++;
                Array.Copy(dane, poz, pakiet, 8, n);
                strumien.Write(pakiet, 0, pakiet.Length);
                poz += n;
            } while (poz < dane.Length);
            strumien.Flush();
            ms.SetLength(0);
        }
    }

    /// <summary>Kolumna wyniku: nazwa i typ SQL Server, w jakim idzie do klienta.</summary>
    class KolumnaWyniku
    {
        public string Nazwa;
        public TypSql Typ;
    }

    class WynikZapytania
    {
        public List<KolumnaWyniku> Kolumny = new List<KolumnaWyniku>();
        public List<object[]> Wiersze = new List<object[]>();
    }

    /// <summary>Typy SQL Server przesyłane w TDS: opis (TYPE_INFO) i zapis wartości.</summary>
    class TypSql
    {
        public enum Rodzaj { Int, Bit, Decimal, Float, DateTime, Date, DateTime2, DateTimeOffset, Guid, NVarChar, NVarCharMax, VarBinary }

        public Rodzaj R;
        public int Rozmiar = 4;      // bajty dla Int (1, 2, 4, 8) i Float (4, 8)
        public byte Precyzja = 38, Skala = 4;

        /// <summary>
        /// Every string column and the collation change sent at login use this one fixed collation,
        /// whatever the database's collation is.
        /// </summary>
        public static readonly byte[] Kolacja = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime Baza1900 = new DateTime(1900, 1, 1);

        public static TypSql Z(Rodzaj r, int rozmiar = 4, byte precyzja = 38, byte skala = 4)
        {
            return new TypSql { R = r, Rozmiar = rozmiar, Precyzja = precyzja, Skala = skala };
        }

        public void ZapiszTypInfo(BinaryWriter w)
        {
            switch (R)
            {
                case Rodzaj.Int: w.Write((byte)0x26); w.Write((byte)Rozmiar); break;
                case Rodzaj.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                // The decimal TYPE_INFO always gives the full 17-byte length, and the precision
                // and scale set on the type, not those of a declared column.
                case Rodzaj.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write(Precyzja); w.Write(Skala); break;
                case Rodzaj.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case Rodzaj.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Rodzaj.Date: w.Write((byte)0x28); break;
                // DateTime2, and DateTimeOffset just below, are always described with scale 7
                // here, so the full 5-byte time part is always sent; SQL Server uses the column's
                // own scale.
                case Rodzaj.DateTime2: w.Write((byte)0x2A); w.Write((byte)7); break;
                case Rodzaj.DateTimeOffset: w.Write((byte)0x2B); w.Write((byte)7); break;
                case Rodzaj.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                // Character and binary columns are always described with a maximum of 8000 bytes,
                // not the column's declared length as in SQL Server.
                case Rodzaj.NVarChar: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Kolacja); break;
                case Rodzaj.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Kolacja); break;
                case Rodzaj.VarBinary: w.Write((byte)0xA5); w.Write((ushort)8000); break;
            }
        }

        public void ZapiszWartosc(BinaryWriter w, object v)
        {
            bool brak = v == null || v is DBNull;
            switch (R)
            {
                case Rodzaj.Int:
                    if (brak) { w.Write((byte)0); break; }
                    long l = Convert.ToInt64(v);
                    w.Write((byte)Rozmiar);
                    if (Rozmiar == 1) w.Write((byte)l);
                    else if (Rozmiar == 2) w.Write((short)l);
                    else if (Rozmiar == 4) w.Write((int)l);
                    else w.Write(l);
                    break;
                case Rodzaj.Bit:
                    if (brak) { w.Write((byte)0); break; }
                    w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0));
                    break;
                case Rodzaj.Decimal:
                    if (brak) { w.Write((byte)0); break; }
                    decimal d = decimal.Round(Convert.ToDecimal(v), Skala, MidpointRounding.AwayFromZero);
                    BigInteger n = new BigInteger(decimal.Abs(d) * Potega(Skala));
                    byte[] b = new byte[16];
                    byte[] nb = n.ToByteArray();
                    Array.Copy(nb, b, Math.Min(nb.Length, 16));
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(b);
                    break;
                case Rodzaj.Float:
                    if (brak) { w.Write((byte)0); break; }
                    w.Write((byte)8); w.Write(Convert.ToDouble(v));
                    break;
                case Rodzaj.DateTime:
                    if (brak) { w.Write((byte)0); break; }
                    DateTime dt = Data(v);
                    w.Write((byte)8);
                    w.Write((int)(dt.Date - Baza1900).TotalDays);
                    w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case Rodzaj.Date:
                    if (brak) { w.Write((byte)0); break; }
                    w.Write((byte)3); Dni(w, Data(v));
                    break;
                case Rodzaj.DateTime2:
                    if (brak) { w.Write((byte)0); break; }
                    DateTime d2 = Data(v);
                    w.Write((byte)8); Czas(w, d2); Dni(w, d2);
                    break;
                case Rodzaj.DateTimeOffset:
                    if (brak) { w.Write((byte)0); break; }
                    DateTimeOffset o = v is DateTimeOffset x ? x : new DateTimeOffset(Data(v));
                    w.Write((byte)10); Czas(w, o.UtcDateTime); Dni(w, o.UtcDateTime); w.Write((short)o.Offset.TotalMinutes);
                    break;
                case Rodzaj.Guid:
                    if (brak) { w.Write((byte)0); break; }
                    w.Write((byte)16); w.Write((v is byte[] g ? new Guid(g) : Guid.Parse(v.ToString())).ToByteArray());
                    break;
                case Rodzaj.NVarChar:
                    if (brak) { w.Write((ushort)0xFFFF); break; }
                    byte[] s = Encoding.Unicode.GetBytes(Tekst(v));
                    w.Write((ushort)s.Length); w.Write(s);
                    break;
                case Rodzaj.NVarCharMax:
                    if (brak) { w.Write(0xFFFFFFFFFFFFFFFF); break; }
                    byte[] m = Encoding.Unicode.GetBytes(Tekst(v));
                    w.Write((ulong)m.Length);
                    if (m.Length > 0) { w.Write(m.Length); w.Write(m); }
                    w.Write(0);
                    break;
                case Rodzaj.VarBinary:
                    if (brak) { w.Write((ushort)0xFFFF); break; }
                    byte[] bin = v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                    w.Write((ushort)bin.Length); w.Write(bin);
                    break;
            }
        }

        private static decimal Potega(int skala)
        {
            decimal p = 1;
            for (int i = 0; i < skala; i++)
                p *= 10;
            return p;
        }

        public static string Tekst(object v)
        {
            if (v is double d)
                return d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static DateTime Data(object v)
        {
            if (v is DateTime dt)
                return dt;
            return DateTime.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture);
        }

        private static void Dni(BinaryWriter w, DateTime d)
        {
            int dni = (int)(d.Date - DateTime.MinValue).TotalDays;
            w.Write((byte)dni); w.Write((byte)(dni >> 8)); w.Write((byte)(dni >> 16));
        }

        private static void Czas(BinaryWriter w, DateTime d)
        {
            long t = d.TimeOfDay.Ticks;
            for (int i = 0; i < 5; i++)
                w.Write((byte)(t >> (8 * i)));
        }
    }
}
