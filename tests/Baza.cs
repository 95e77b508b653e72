/*
 * Builds the connection strings the tests use for a local SQL Server on 127.0.0.1. The port comes
 * from SQL_ZASTEPNIK_PORT and defaults to 1433. Otworz returns an already opened connection that
 * the caller must dispose.
 */
using System;
using System.Data.SqlClient;

namespace Tests
{
    /// <summary>Połączenie z zastępnikiem SQL Server uruchomionym przez .ci/run (albo ręcznie, jak w README).</summary>
    static class Baza
    {
        public static string Serwer
        {
            get { return "127.0.0.1," + (Environment.GetEnvironmentVariable("SQL_ZASTEPNIK_PORT") ?? "1433"); }
        }

        public static string Polaczenie(string baza = "Nexo_Demo")
        {
            return "Data Source=" + Serwer + ";Initial Catalog=" + baza + ";User ID=sa;Password=Zastepnik.1";
        }

        public static SqlConnection Otworz()
        {
            SqlConnection c = new SqlConnection(Polaczenie());
            c.Open();
            return c;
        }
    }
}
