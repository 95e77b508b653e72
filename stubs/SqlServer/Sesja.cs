// Zastępnik SQL Server (stubs/SqlServer): jedna sesja klienta — PRELOGIN bez szyfrowania, LOGIN7
// z uwierzytelnieniem SQL (jeden login z ustawień), partie SQL, wywołania RPC (sp_executesql
// z parametrami i procedury po nazwie) i żądania menedżera transakcji.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    class Sesja
    {
        private const string NazwaSerwera = "ZASTEPNIK";
        private readonly TcpClient klient;
        private readonly Ustawienia ustawienia;
        private readonly Wykonawca wykonawca;
        private NetworkStream strumien;
        private int rozmiarPakietu = 4096;

        public Sesja(TcpClient klient, Ustawienia ustawienia)
        {
            this.klient = klient;
            this.ustawienia = ustawienia;
            wykonawca = new Wykonawca(ustawienia.Dane);
        }

        public void Obsluz()
        {
            using (klient)
            using (wykonawca)
            {
                strumien = klient.GetStream();
                CzytnikTds czytnik = new CzytnikTds(strumien);
                while (true)
                {
                    Tuple<byte, byte[]> wiadomosc = czytnik.Czytaj();
                    if (wiadomosc == null)
                        return;
                    Odpowiedz o = new Odpowiedz();
                    try
                    {
                        switch (wiadomosc.Item1)
                        {
                            case TypPakietu.Prelogin: Prelogin(o); break;
                            case TypPakietu.Login7:
                                if (!Logowanie(new Bufor(wiadomosc.Item2), o))
                                {
                                    o.Wyslij(strumien, rozmiarPakietu);
                                    return;
                                }
                                break;
                            case TypPakietu.Batch: Partia(new Bufor(wiadomosc.Item2), o); break;
                            case TypPakietu.Rpc: Rpc(new Bufor(wiadomosc.Item2), o); break;
                            case TypPakietu.Tm: Transakcja(new Bufor(wiadomosc.Item2), o); break;
                            case TypPakietu.Przerwanie: o.Done(Odpowiedz.DonePrzerwanie, 0); break;
                            default:
                                o.Blad(50000, 0, 16, "Unsupported TDS packet type " + wiadomosc.Item1 + ".", NazwaSerwera);
                                o.Done(Odpowiedz.DoneBlad, 0);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("[{0}] błąd sesji: {1}", wykonawca.Baza, ex);
                        o = new Odpowiedz();
                        o.Blad(50000, 0, 16, ex.Message, NazwaSerwera);
                        o.Done(Odpowiedz.DoneBlad, 0);
                    }
                    o.Wyslij(strumien, rozmiarPakietu);
                }
            }
        }

        private void Prelogin(Odpowiedz o)
        {
            // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS
            byte[][] dane = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int poz = dane.Length * 5 + 1;
            BinaryWriter w = o.Zapis;
            for (int i = 0; i < dane.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(poz >> 8)); w.Write((byte)poz);
                w.Write((byte)(dane[i].Length >> 8)); w.Write((byte)dane[i].Length);
                poz += dane[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] d in dane)
                w.Write(d);
        }

        private bool Logowanie(Bufor b, Odpowiedz o)
        {
            b.Int();                     // Length
            uint wersjaTds = b.UInt();
            int pakiet = b.Int();
            b.Bajty(12);                 // ClientProgVer, ClientPID, ConnectionID
            b.Bajt();
            byte flagi2 = b.Bajt();
            b.Bajt();
            byte flagi3 = b.Bajt();
            b.Bajty(8);                  // ClientTimZone, ClientLCID
            string[] pola = new string[9];
            for (int i = 0; i < 9; i++)
            {
                int przesuniecie = b.UShort();
                int dlugosc = b.UShort();
                pola[i] = i == 2 ? Haslo(new Bufor(b.Dane, przesuniecie).Bajty(dlugosc * 2)) : new Bufor(b.Dane, przesuniecie).Unicode(dlugosc);
            }
            string login = pola[1], haslo = pola[2], baza = pola[8];
            if ((flagi2 & 0x80) != 0 || !string.Equals(login, ustawienia.Login, StringComparison.OrdinalIgnoreCase) || haslo != ustawienia.Haslo)
            {
                Console.Error.WriteLine("Odmowa logowania dla '{0}'.", login);
                o.Blad(18456, 1, 14, "Login failed for user '" + login + "'.", NazwaSerwera);
                o.Done(Odpowiedz.DoneBlad, 0);
                return false;
            }
            if (string.IsNullOrEmpty(baza))
                baza = "master";
            if (!wykonawca.Otworz(baza))
            {
                o.Blad(4060, 1, 11, "Cannot open database \"" + baza + "\" requested by the login. The login failed.", NazwaSerwera);
                o.Blad(18456, 1, 14, "Login failed for user '" + login + "'.", NazwaSerwera);
                o.Done(Odpowiedz.DoneBlad, 0);
                return false;
            }
            if (pakiet >= 512 && pakiet <= 32767)
                rozmiarPakietu = pakiet;

            o.Token(0xAD, t =>
            {
                t.Zapis.Write((byte)1);
                // The LOGINACK echoes back whatever TDS version the client asked for, whereas SQL
                // Server answers with the version it actually agreed to use.
                t.Zapis.Write((byte)(wersjaTds >> 24)); t.Zapis.Write((byte)(wersjaTds >> 16)); t.Zapis.Write((byte)(wersjaTds >> 8)); t.Zapis.Write((byte)wersjaTds);
                t.BVarchar("Microsoft SQL Server");
                t.Zapis.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
            });
            o.EnvChange(1, wykonawca.Baza, "master");
            o.EnvChangeBajty(7, TypSql.Kolacja, new byte[0]);
            o.EnvChange(2, "us_english", "");
            o.EnvChange(4, rozmiarPakietu.ToString(), "4096");
            if ((flagi3 & 0x10) != 0)
                o.Zapis.Write(new byte[] { 0xAE, 0xFF });   // FEATUREEXTACK bez funkcji
            o.Done(Odpowiedz.DoneKoniec, 0);
            Console.Error.WriteLine("Zalogowano '{0}' do bazy {1}.", login, wykonawca.Baza);
            return true;
        }

        /// <summary>Hasło LOGIN7: w każdym bajcie XOR 0xA5, potem zamiana półbajtów.</summary>
        private static string Haslo(byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                byte x = (byte)(b[i] ^ 0xA5);
                b[i] = (byte)((x << 4) | (x >> 4));
            }
            return Encoding.Unicode.GetString(b);
        }

        private void Partia(Bufor b, Odpowiedz o)
        {
            b.PominNaglowki();
            string sql = b.Unicode((b.Dane.Length - b.Pozycja) / 2);
            Zapisz(o, wykonawca.Partia(sql, null), false);
        }

        /// <summary>Zapisuje zdarzenia jako tokeny; ostatni DONE bez flagi MORE.</summary>
        private void Zapisz(Odpowiedz o, List<Zdarzenie> zdarzenia, bool procedura)
        {
            byte token = procedura ? (byte)0xFF : (byte)0xFD;
            if (zdarzenia.Count == 0 && !procedura)
            {
                o.Done(Odpowiedz.DoneKoniec, 0);
                return;
            }
            for (int i = 0; i < zdarzenia.Count; i++)
            {
                Zdarzenie z = zdarzenia[i];
                bool ostatni = i == zdarzenia.Count - 1 && !procedura;
                ushort wiecej = ostatni ? Odpowiedz.DoneKoniec : Odpowiedz.DoneWiecej;
                if (z.BladNumer != 0)
                {
                    o.Blad(z.BladNumer, 1, 16, z.BladTekst, NazwaSerwera);
                    o.Done((ushort)(wiecej | Odpowiedz.DoneBlad), 0, token);
                    continue;
                }
                if (z.Wynik != null)
                    o.Wyniki(z.Wynik);
                o.Done((ushort)(wiecej | (z.Licznik ? Odpowiedz.DoneLicznik : 0)), z.Wiersze, token, z.Polecenie);
            }
            if (procedura)
            {
                // The return status is always 0 here, whereas SQL Server sends the value the
                // procedure actually returned.
                o.ZwrocStatus(0);
                o.Done(zdarzenia.Any(z => z.BladNumer != 0) ? Odpowiedz.DoneBlad : Odpowiedz.DoneKoniec, 0, 0xFE, 0xE0);
            }
        }

        private void Rpc(Bufor b, Odpowiedz o)
        {
            b.PominNaglowki();
            int dlugoscNazwy = b.UShort();
            string nazwa = dlugoscNazwy == 0xFFFF ? "#" + b.UShort() : b.Unicode(dlugoscNazwy);
            b.UShort();                  // OptionFlags
            List<KeyValuePair<string, object>> parametry = new List<KeyValuePair<string, object>>();
            int dlugosc = b.Dane.Length;
            while (b.Pozycja < dlugosc)
            {
                byte nastepny = b.Dane[b.Pozycja];
                if (nastepny == 0x80 || nastepny == 0xFF || nastepny == 0xFE)
                    break;               // kolejne RPC w tej samej wiadomości nie są obsługiwane
                string nazwaPar = b.BVarchar();
                // The status flags are skipped, so OUTPUT parameters are never sent back in
                // RETURNVALUE tokens, as SQL Server would send them; the client only ever sees
                // their input values.
                b.Bajt();                // StatusFlags
                parametry.Add(new KeyValuePair<string, object>(nazwaPar == "" ? null : nazwaPar, Parametr(b)));
            }
            List<Zdarzenie> wynik;
            if (nazwa == "#10" || nazwa.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = Convert.ToString(parametry[0].Value);
                // The parameter declaration string (the second argument) is skipped and never
                // parsed, and unnamed values are dropped. SQL Server checks the values against
                // that declaration and also matches unnamed values by position.
                Dictionary<string, object> wartosci = parametry.Skip(2).Where(p => p.Key != null)
                    .ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase);
                wynik = wykonawca.Partia(sql, wartosci);
            }
            else if (nazwa.StartsWith("#"))
                wynik = new List<Zdarzenie> { new Zdarzenie { BladNumer = 2812, BladTekst = "Unsupported system procedure id " + nazwa.Substring(1) + "." } };
            else
            {
                int i = 0;
                wynik = wykonawca.Procedura(Tlumacz.NazwaObiektu(Tlumacz.Leksemy(nazwa), ref i), parametry);
            }
            Zapisz(o, wynik, true);
        }

        /// <summary>Wartość parametru RPC według TYPE_INFO.</summary>
        private static object Parametr(Bufor b)
        {
            byte typ = b.Bajt();
            switch (typ)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        b.Bajt();
                        int n = b.Bajt();
                        if (n == 0) return null;
                        byte[] v = b.Bajty(n);
                        switch (typ)
                        {
                            case 0x26: return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v, 0) : n == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                            case 0x68: return v[0] != 0;
                            case 0x6D: return n == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                            case 0x6E: return (n == 4 ? BitConverter.ToInt32(v, 0) : ((long)BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m;
                            case 0x6F:
                                if (n == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
                            default: return new Guid(v);
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        b.Bajt();
                        b.Bajt();
                        byte skala = b.Bajt();
                        int n = b.Bajt();
                        if (n == 0) return null;
                        bool dodatnia = b.Bajt() == 1;
                        byte[] v = b.Bajty(n - 1);
                        decimal d = (decimal)new System.Numerics.BigInteger(v.Concat(new byte[] { 0 }).ToArray());
                        for (int i = 0; i < skala; i++) d /= 10;
                        return dodatnia ? d : -d;
                    }
                case 0x28:
                    {
                        int n = b.Bajt();
                        if (n == 0) return null;
                        byte[] v = b.Bajty(3);
                        return DateTime.MinValue.AddDays(v[0] | (v[1] << 8) | (v[2] << 16));
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte skala = b.Bajt();
                        int n = b.Bajt();
                        if (n == 0) return null;
                        byte[] v = b.Bajty(n);
                        int dlCzasu = skala <= 2 ? 3 : skala <= 4 ? 4 : 5;
                        long czas = 0;
                        for (int i = dlCzasu - 1; i >= 0; i--) czas = (czas << 8) | v[i];
                        for (int i = skala; i < 7; i++) czas *= 10;
                        if (typ == 0x29) return new TimeSpan(czas);
                        DateTime d = DateTime.MinValue.AddDays(v[dlCzasu] | (v[dlCzasu + 1] << 8) | (v[dlCzasu + 2] << 16)).AddTicks(czas);
                        if (typ == 0x2A) return d;
                        TimeSpan przes = TimeSpan.FromMinutes(BitConverter.ToInt16(v, dlCzasu + 3));
                        return new DateTimeOffset(d.Add(przes), przes);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = b.UShort();
                        bool tekst = typ != 0xA5 && typ != 0xAD;
                        if (tekst) b.Bajty(5);
                        byte[] v;
                        if (max == 0xFFFF)
                            v = b.Plp();
                        else
                        {
                            int n = b.UShort();
                            v = n == 0xFFFF ? null : b.Bajty(n);
                        }
                        if (v == null) return null;
                        if (!tekst) return v;
                        return typ == 0xE7 || typ == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        b.Int();
                        if (typ != 0x22) b.Bajty(5);
                        int n = b.Int();
                        if (n == -1) return null;
                        byte[] v = b.Bajty(n);
                        return typ == 0x63 ? Encoding.Unicode.GetString(v) : typ == 0x23 ? Encoding.Latin1.GetString(v) : (object)v;
                    }
                case 0x30: return b.Bajt();
                case 0x34: return (short)b.UShort();
                case 0x38: return b.Int();
                case 0x7F: return b.Long();
                case 0x32: return b.Bajt() != 0;
                case 0x3E: return BitConverter.ToDouble(b.Bajty(8), 0);
                default: throw new NotSupportedException("Unsupported RPC parameter type 0x" + typ.ToString("X2") + ".");
            }
        }

        private void Transakcja(Bufor b, Odpowiedz o)
        {
            b.PominNaglowki();
            ushort rodzaj = b.UShort();
            // The descriptor comes from this session object's hash code, so every transaction in
            // one session gets the same descriptor, whereas SQL Server issues a new one for each
            // transaction.
            byte[] deskryptor = BitConverter.GetBytes((long)GetHashCode());
            // Other request kinds, such as distributed-transaction or save-point requests, and the
            // isolation level and name sent with a begin request are ignored here; they get only
            // the final DONE, with no change made.
            switch (rodzaj)
            {
                case 5:   // TM_BEGIN_XACT
                    wykonawca.Rozpocznij();
                    o.EnvChangeBajty(8, deskryptor, new byte[0]);
                    break;
                case 7:   // TM_COMMIT_XACT
                    wykonawca.Zatwierdz();
                    o.EnvChangeBajty(9, new byte[0], deskryptor);
                    break;
                case 8:   // TM_ROLLBACK_XACT
                    wykonawca.Wycofaj();
                    o.EnvChangeBajty(10, new byte[0], deskryptor);
                    break;
            }
            o.Done(Odpowiedz.DoneKoniec, 0);
        }
    }
}
