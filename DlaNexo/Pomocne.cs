using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace DlaNexo
{
    /// <summary>
    /// Funkcje pomocne okien połączenia: szyfrowanie zapisywanych ustawień i dane z bazy nexo.
    /// </summary>
    public static class Pomocne
    {
        private static readonly byte[] Entropia = Encoding.UTF8.GetBytes("DlaNexo.Szyfrujv2");

        /// <summary>
        /// Szyfruje tekst kluczem bieżącego użytkownika (DPAPI); wynik w Base64.
        /// </summary>
        public static string Szyfrujv2(string sTekst)
        {
            byte[] dane = ProtectedData.Protect(Encoding.UTF8.GetBytes(sTekst ?? ""), Entropia, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(dane);
        }

        /// <summary>
        /// Odwrotność Szyfrujv2; tekst, którego nie da się odszyfrować, daje "".
        /// </summary>
        public static string Deszyfrujv2(string sSzyfr)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(sSzyfr), Entropia, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Login użytkownika nexo o podanym identyfikatorze ("" gdy nie ma takiego).
        /// </summary>
        public static string DajLoginDla(int idUzytkownika, string sConnString)
        {
            using (SqlConnection conn = new SqlConnection(sConnString))
            using (SqlCommand cmd = new SqlCommand("SELECT Login FROM ModelDanychContainer.Uzytkownicy WHERE Osoba_Id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", idUzytkownika);
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Nazwa wdrożenia nexo bazy (wersja zainstalowanego nexo, np. "47.1.0.0"), którego binaria
        /// pasują do podmiotu; null gdy baza nie jest bazą nexo.
        /// </summary>
        public static string DajDeploymentName(string sBaza, string sConnString)
        {
            if (String.IsNullOrEmpty(sBaza))
                return null;
            try
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(sConnString) { InitialCatalog = sBaza };
                using (SqlConnection conn = new SqlConnection(csb.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT VersionMajor, VersionMinor, VersionBuild, VersionRevision FROM InsLauncher.InstalledProducts WHERE Name = 'Nexo'", conn))
                {
                    conn.Open();
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        if (rd.Read())
                            return String.Format("{0}.{1}.{2}.{3}", rd[0], rd[1], rd[2], rd[3]);
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
