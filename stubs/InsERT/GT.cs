// Zastępnik gospodarza InsERT GT (stubs/InsERT): obiekty automatyzacji Subiekt / Navireo i dokument
// zamówienia do dostawcy (ZD). Interfejsy są interfejsami COM, a obiekty prawdziwymi obiektami COM
// (ObiektCom). Zapisane zamówienie trafia do dok__Dokument (dok_Typ 15) i dok_Pozycja bazy firmy.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace InsERT
{
    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0001"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Subiekt
    {
        int MagazynId { get; set; }
        SuDokumentyManager SuDokumentyManager { get; }
    }

    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0002"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Navireo
    {
        int OperatorId { get; }
        int MagazynId { get; set; }
        SuDokumentyManager SuDokumentyManager { get; }
    }

    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0003"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SuDokumentyManager
    {
        SuDokument DodajZD();
    }

    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0004"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SuDokument
    {
        int PoziomCenyId { get; set; }
        int KontrahentId { get; set; }
        SuPozycje Pozycje { get; }
        void Wyswietl(bool tylkoDoOdczytu);
        void Zapisz();
        object Identyfikator { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        void Zamknij();
    }

    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0005"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SuPozycje
    {
        SuPozycja Dodaj(int towarId);
    }

    [ComImport, Guid("6A1C3E21-5B0D-4F3A-9C11-0F6E5B7A0006"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SuPozycja
    {
        string Jm { get; set; }
        decimal IloscJm { get; set; }
    }

    /// <summary>Uruchomienie gospodarza GT dla bazy firmy (zwykły connection string SQL Server).</summary>
    public static class GT
    {
        public static Subiekt UruchomSubiekta(string polaczenie)
        {
            KontekstGT k = new KontekstGT(polaczenie, 0);
            return ObiektCom.Utworz<Subiekt>(
                (ObiektCom.PobierzInt)((IntPtr s, out int v) => { v = k.MagazynId; return ObiektCom.S_OK; }),
                (ObiektCom.UstawInt)((s, v) => ObiektCom.Wykonaj(() => k.UstawMagazyn(v))),
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = k.Menedzer(); return ObiektCom.S_OK; }));
        }

        public static Navireo UruchomNavireo(string polaczenie, int idOperatora)
        {
            KontekstGT k = new KontekstGT(polaczenie, idOperatora);
            return ObiektCom.Utworz<Navireo>(
                (ObiektCom.PobierzInt)((IntPtr s, out int v) => { v = k.OperatorId; return ObiektCom.S_OK; }),
                (ObiektCom.PobierzInt)((IntPtr s, out int v) => { v = k.MagazynId; return ObiektCom.S_OK; }),
                (ObiektCom.UstawInt)((s, v) => ObiektCom.Wykonaj(() => k.UstawMagazyn(v))),
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = k.Menedzer(); return ObiektCom.S_OK; }));
        }
    }

    internal class KontekstGT
    {
        public readonly string Polaczenie;
        public readonly int OperatorId;
        public int MagazynId;

        public KontekstGT(string polaczenie, int operatorId)
        {
            Polaczenie = polaczenie;
            OperatorId = operatorId;
            MagazynId = Convert.ToInt32(Wartosc("SELECT mag_Id FROM sl_Magazyn WHERE mag_Glowny = 1 AND mag_Status = 1"));
        }

        public object Wartosc(string sql, params object[] parametry)
        {
            using (SqlConnection c = new SqlConnection(Polaczenie))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < parametry.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, parametry[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void UstawMagazyn(int id)
        {
            if (Convert.ToInt32(Wartosc("SELECT COUNT(*) FROM sl_Magazyn WHERE mag_Id = @p0 AND mag_Status = 1", id)) == 0)
                throw new ArgumentException("Nie ma aktywnego magazynu o identyfikatorze " + id + ".");
            MagazynId = id;
        }

        public IntPtr Menedzer()
        {
            return ObiektCom.Wskaznik<SuDokumentyManager>(
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = new DokumentZD(this).Wskaznik(); return ObiektCom.S_OK; }));
        }
    }

    /// <summary>Zamówienie do dostawcy przed zapisem i po nim.</summary>
    internal class DokumentZD
    {
        private static readonly int[] PoziomyCen = { -1, -2, -3, -4, -5, -6, -7, -8, -9, -10, -12, -14 };
        private readonly KontekstGT k;
        private readonly int magazyn;
        private readonly List<PozycjaZD> pozycje = new List<PozycjaZD>();
        private int poziomCeny = -1;
        private int kontrahent;
        private object identyfikator = DBNull.Value;
        private bool zamkniety;

        public DokumentZD(KontekstGT k)
        {
            this.k = k;
            magazyn = k.MagazynId;
        }

        private class PozycjaZD
        {
            public int Towar;
            public string Symbol, Nazwa, Jm;
            public decimal Ilosc = 1;
        }

        public IntPtr Wskaznik()
        {
            return ObiektCom.Wskaznik<SuDokument>(
                (ObiektCom.PobierzInt)((IntPtr s, out int v) => { v = poziomCeny; return ObiektCom.S_OK; }),
                (ObiektCom.UstawInt)((s, v) => ObiektCom.Wykonaj(() =>
                {
                    if (Array.IndexOf(PoziomyCen, v) < 0)
                        throw new ArgumentException("Nieznany poziom cen " + v + ".");
                    poziomCeny = v;
                })),
                (ObiektCom.PobierzInt)((IntPtr s, out int v) => { v = kontrahent; return ObiektCom.S_OK; }),
                (ObiektCom.UstawInt)((s, v) => ObiektCom.Wykonaj(() =>
                {
                    if (Convert.ToInt32(k.Wartosc("SELECT COUNT(*) FROM kh__Kontrahent WHERE kh_Id = @p0 AND kh_Zablokowany = 0", v)) == 0)
                        throw new ArgumentException("Nie ma kontrahenta o identyfikatorze " + v + ".");
                    kontrahent = v;
                })),
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = Pozycje(); return ObiektCom.S_OK; }),
                (ObiektCom.UstawBool)((s, v) => ObiektCom.Wykonaj(Wyswietl)),
                (ObiektCom.Metoda)(s => ObiektCom.Wykonaj(Zapisz)),
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = Marshal.GetIUnknownForObject(identyfikator); return ObiektCom.S_OK; }),
                (ObiektCom.Metoda)(s => ObiektCom.Wykonaj(() => zamkniety = true)));
        }

        private IntPtr Pozycje()
        {
            return ObiektCom.Wskaznik<SuPozycje>(
                (ObiektCom.IntNaWskaznik)((IntPtr s, int towar, out IntPtr v) =>
                {
                    PozycjaZD p = null;
                    int hr = ObiektCom.Wykonaj(() => p = Dodaj(towar));
                    v = p == null ? IntPtr.Zero : Pozycja(p);
                    return hr;
                }));
        }

        private PozycjaZD Dodaj(int towar)
        {
            if (zamkniety || !(identyfikator is DBNull))
                throw new InvalidOperationException("Dokument jest zamknięty albo zapisany.");
            PozycjaZD p = new PozycjaZD { Towar = towar };
            using (SqlConnection c = new SqlConnection(k.Polaczenie))
            using (SqlCommand cmd = new SqlCommand("SELECT tw_Symbol, tw_Nazwa, tw_JednMiaryZak FROM tw__Towar WHERE tw_Id = @id", c))
            {
                cmd.Parameters.AddWithValue("@id", towar);
                c.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        throw new ArgumentException("Nie ma towaru o identyfikatorze " + towar + ".");
                    p.Symbol = r.GetString(0);
                    p.Nazwa = r.GetString(1);
                    p.Jm = r.GetString(2);
                }
            }
            pozycje.Add(p);
            return p;
        }

        private IntPtr Pozycja(PozycjaZD p)
        {
            return ObiektCom.Wskaznik<SuPozycja>(
                (ObiektCom.PobierzWskaznik)((IntPtr s, out IntPtr v) => { v = Marshal.StringToBSTR(p.Jm); return ObiektCom.S_OK; }),
                (ObiektCom.UstawWskaznik)((s, v) => ObiektCom.Wykonaj(() => p.Jm = Marshal.PtrToStringBSTR(v))),
                (ObiektCom.PobierzDecimal)((IntPtr s, out decimal v) => { v = p.Ilosc; return ObiektCom.S_OK; }),
                (ObiektCom.UstawDecimal)((s, v) => ObiektCom.Wykonaj(() =>
                {
                    if (v <= 0)
                        throw new ArgumentException("Ilość musi być większa od zera.");
                    p.Ilosc = v;
                })));
        }

        /// <summary>Zapis: wymaga kontrahenta i pozycji; nadaje numer i identyfikator.</summary>
        private void Zapisz()
        {
            if (zamkniety)
                throw new InvalidOperationException("Dokument jest zamknięty.");
            if (!(identyfikator is DBNull))
                return;
            if (kontrahent == 0)
                throw new InvalidOperationException("Nie wskazano dostawcy zamówienia.");
            if (pozycje.Count == 0)
                throw new InvalidOperationException("Zamówienie nie ma pozycji.");
            DateTime dzis = DateTime.Today;
            using (SqlConnection c = new SqlConnection(k.Polaczenie))
            {
                c.Open();
                using (SqlTransaction t = c.BeginTransaction())
                {
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Typ = 15 AND dok_DataWyst >= @od", c, t);
                    cmd.Parameters.AddWithValue("@od", new DateTime(dzis.Year, dzis.Month, 1));
                    int numer = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
                    cmd = new SqlCommand("INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_Status, dok_PlatnikId, dok_OdbiorcaId, dok_CenyPoziom) " +
                        "VALUES (15, @nr, @data, @mag, 1, @kh, @kh, @cena); SELECT CONVERT(int, SCOPE_IDENTITY())", c, t);
                    cmd.Parameters.AddWithValue("@nr", string.Format("ZD {0}/{1:MM/yyyy}", numer, dzis));
                    cmd.Parameters.AddWithValue("@data", dzis);
                    cmd.Parameters.AddWithValue("@mag", magazyn);
                    cmd.Parameters.AddWithValue("@kh", kontrahent);
                    cmd.Parameters.AddWithValue("@cena", poziomCeny);
                    int id = Convert.ToInt32(cmd.ExecuteScalar());
                    foreach (PozycjaZD p in pozycje)
                    {
                        cmd = new SqlCommand("INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (@dok, @tw, @jm, @il, @il)", c, t);
                        cmd.Parameters.AddWithValue("@dok", id);
                        cmd.Parameters.AddWithValue("@tw", p.Towar);
                        cmd.Parameters.AddWithValue("@jm", p.Jm ?? "");
                        cmd.Parameters.AddWithValue("@il", p.Ilosc);
                        cmd.ExecuteNonQuery();
                    }
                    t.Commit();
                    identyfikator = id;
                }
            }
        }

        /// <summary>Okno dokumentu "Zamówienia do dostawcy": pozycje, zapis albo zamknięcie bez zapisu.</summary>
        private void Wyswietl()
        {
            using (Form okno = new Form())
            {
                okno.Text = "Zamówienia do dostawcy";
                okno.ClientSize = new Size(560, 320);
                okno.StartPosition = FormStartPosition.CenterScreen;
                object dostawca = kontrahent == 0 ? null : k.Wartosc("SELECT kh_Symbol FROM kh__Kontrahent WHERE kh_Id = @p0", kontrahent);
                object mag = k.Wartosc("SELECT mag_Nazwa FROM sl_Magazyn WHERE mag_Id = @p0", magazyn);
                Label naglowek = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(6),
                    Text = "Dostawca: " + (dostawca ?? "(nie wskazano)") + "\nMagazyn: " + mag };
                ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
                lista.Columns.Add("Symbol", 100);
                lista.Columns.Add("Nazwa", 250);
                lista.Columns.Add("J.m.", 60);
                lista.Columns.Add("Ilość", 80, HorizontalAlignment.Right);
                foreach (PozycjaZD p in pozycje)
                    lista.Items.Add(new ListViewItem(new[] { p.Symbol, p.Nazwa, p.Jm, p.Ilosc.ToString("0.####") }));
                FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                Button zamknij = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
                Button zapisz = new Button { Text = "Zapisz" };
                zapisz.Click += (s, e) =>
                {
                    try
                    {
                        Zapisz();
                        okno.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(okno, ex.Message, okno.Text);
                    }
                };
                przyciski.Controls.Add(zamknij);
                przyciski.Controls.Add(zapisz);
                okno.Controls.Add(lista);
                okno.Controls.Add(naglowek);
                okno.Controls.Add(przyciski);
                okno.CancelButton = zamknij;
                okno.ShowDialog();
            }
        }
    }
}
