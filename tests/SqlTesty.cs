/*
 * Integration tests that run the Pomocne.Pomocne SQL helpers and the PomocneDropDownList and
 * PomocneCheckedDropDownList fillers against a database opened by Baza.Otworz. Each test opens its
 * own connection and disposes it at the end. Every asserted value depends on rows seeded in that
 * database, so changing the seed data breaks these tests.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PomocneRad;
using Telerik.WinControls.UI;
using Xunit;
using P = Pomocne.Pomocne;

namespace Tests
{
    public class SqlTesty
    {
        [Fact]
        public void RunSQL_PolecenieWartoscIBlad()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                // The UPDATE writes a column onto itself, so the call succeeds without changing
                // any data. The command-only overload is expected to report success as true.
                Assert.True(P.RunSQL(c, "UPDATE sl_FormaPlatnosci SET fp_Nazwa = fp_Nazwa WHERE fp_Id = 1"));
                Assert.Equal(14, P.RunSQL(c, "SELECT fp_Termin AS T FROM sl_FormaPlatnosci WHERE fp_Id = 2", "T"));
                // When the query returns no row, the value overload returns -2 instead of
                // throwing.
                Assert.Equal(-2, P.RunSQL(c, "SELECT fp_Termin AS T FROM sl_FormaPlatnosci WHERE fp_Id = 99", "T"));
                // With false passed, the error is expected to propagate as a SqlException. Number
                // 208 is SQL Server's invalid object name error.
                SqlException ex = Assert.Throws<SqlException>(() => P.RunSQL(c, "SELECT * FROM nie_ma_takiej", false));
                Assert.Equal(208, ex.Number);
                Assert.Equal("Wkrętarka 20V", P.RunSQLRetString(c, "SELECT tw_Nazwa FROM tw__Towar WHERE tw_Id = 5", "tw_Nazwa"));
            }
        }

        [Fact]
        public void Kursy_NajnowszaTabelaBankuDoDaty()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                // A later moment on the next morning gives the later id 2, and a moment before any
                // seeded row gives 0 instead of an error.
                Assert.Equal(1, P.DajKursId(c, new DateTime(2026, 12, 3, 18, 0, 0), 1));
                int id = P.DajKursId(c, new DateTime(2026, 12, 4, 9, 30, 0), 1);
                Assert.Equal(2, id);
                Assert.Equal(0, P.DajKursId(c, new DateTime(2026, 11, 30), 1));
                // The three out values are compared exactly as decimals, in the order the
                // parameters are declared.
                P.DajKursyDla(c, id, "USD", out decimal sredni, out decimal kupna, out decimal sprzedazy);
                Assert.Equal(new[] { 3.982m, 3.94m, 4.024m }, new[] { sredni, kupna, sprzedazy });
            }
        }

        [Fact]
        public void TerminPlatnosci_DniIData()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                Assert.Equal(30, P.DajIloscDniDlaTerminuPlatnosci(c, 3));
                // An id with no row gives 0 days here, unlike the -2 that RunSQL returns for a
                // missing row.
                Assert.Equal(0, P.DajIloscDniDlaTerminuPlatnosci(c, 99));
                // The expected result is the start date plus 14 calendar days, with no
                // business-day adjustment.
                Assert.Equal(new DateTime(2026, 12, 28), P.DajTerminPlatnosciDla(c, 2, new DateTime(2026, 12, 14)));
            }
        }

        [Fact]
        public void IdTowaruDlaSymbolu()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                Assert.Equal(8, P.DajIdTowaruDlaSymbolu(c, "KL-01"));
                // A missing symbol returns -1, which is yet another not-found value next to the -2
                // and 0 seen above.
                Assert.Equal(-1, P.DajIdTowaruDlaSymbolu(c, "NIE-MA"));
            }
        }

        [Fact]
        public void GetDataIResult()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                DataTable t = P.GetData(new SqlCommand("SELECT mag_Symbol FROM sl_Magazyn WHERE mag_Status = 1 ORDER BY mag_Id", c));
                Assert.Equal(new object[] { "MAG", "SKL" }, t.Rows.Cast<DataRow>().Select(r => r[0]));

                string sql = "SELECT tw_Symbol FROM tw__Towar WHERE tw_IdGrupa = @g AND tw_Zablokowany = 0 ORDER BY tw_Symbol";
                DataTable a = P.Result(sql, new[] { new SqlParameter("@g", 2) }, c);
                // Result is called once with the already open connection and once with the one
                // from Baza.Polaczenie, and both are expected to return the same number of rows.
                DataTable b = P.Result(sql, new[] { new SqlParameter("@g", 2) }, Baza.Polaczenie());
                Assert.Equal(new object[] { "MLT-500", "PIL-10", "WKR-20" }, a.Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(a.Rows.Count, b.Rows.Count);
            }
        }

        [Fact]
        public void UserMaPrawoDo_NadaneIOdmowione()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                Assert.True(P.UserMaPrawoDo(c, 1, "GenerowanieZD", "Zamowienia"));
                Assert.False(P.UserMaPrawoDo(c, 1, "EksportExcel", "Zamowienia"));
                // The optional last argument narrows the check: user 2 holds the right for 2 but
                // not for 1.
                Assert.True(P.UserMaPrawoDo(c, 2, "GenerowanieZD", "Zamowienia", 2));
                Assert.False(P.UserMaPrawoDo(c, 2, "GenerowanieZD", "Zamowienia", 1));
            }
        }

        [Fact]
        public void ZasilKontrolke_ObieListyZSql()
        {
            using (SqlConnection c = Baza.Otworz())
            {
                RadDropDownList lista = new RadDropDownList();
                PomocneDropDownList.ZasilKontrolke(ref lista, c, "SELECT mag_Id, mag_Nazwa FROM sl_Magazyn WHERE mag_Status=1", "mag_Id", "mag_Nazwa");
                Assert.Equal(new[] { "Magazyn główny", "Sklep" }, lista.Items.Select(z => z.Text));
                PomocneDropDownList.UstawWybrany(ref lista, 2);
                // SelectedValue comes back as the string "2" even though an int was passed in.
                Assert.Equal("2", lista.SelectedValue);

                RadCheckedDropDownList flagi = new RadCheckedDropDownList();
                // The display text is built in SQL from the group, and the query has no ORDER BY,
                // so the expected order, with the ZD flag first, is the order in which the
                // database returns the rows.
                PomocneCheckedDropDownList.ZasilKontrolke(ref flagi, c, "SELECT flg_Id AS [Id], CASE flg_IdGrupy WHEN 4 THEN 'FS - ' WHEN 9 THEN 'ZD - ' ELSE '??' END +flg_Text AS [Opis] FROM fl__Flagi WHERE flg_IdGrupy IN (4, 9)", "Id", "Opis");
                Assert.Equal(new[] { "ZD - Pilne", "FS - Internet" }, flagi.Items.Select(z => z.Text));
            }
        }
    }
}
