/*
 * Static helpers used across the program: working-day date arithmetic, Base64 and XML string
 * conversion, file reading, opening or printing files through the shell, PNG encoding of images,
 * and SQL Server lookups on a connection the caller supplies. No state is kept between calls, and
 * each method builds its own serializer, stream, process or command. The SqlCommand-based helpers
 * expect the connection to be open already; Result opens it, and GetData leaves that to the
 * adapter. Most database helpers show errors in a MessageBox rather than throwing, then return a
 * fixed fallback value that callers must check. The PDF print and preview helpers first write the
 * bytes to a temporary file and then pass its path to the shell.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows;
using System.Data;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using System.Linq;
using i_KurierBRITEREX;

namespace Pomocne
{
    [ComVisible(false)]
    /// <summary>
    /// Funkcje pomocne, wykorzystywane w wielu miejscach
    /// </summary>
    public class Pomocne
    {
        #region DataCzasy
        /// <summary>
        /// Dodaje  dni roboczych do okreslonej daty
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="iIleDni"></param>
        /// <returns></returns>
        public static DateTime DodajDniRoboczych(DateTime startDate, int iIleDni)
        {
            // Each of the iIleDni steps moves one day forward, then past any free day, so a
            // positive count always ends on a working day and keeps the time of day. A zero or
            // negative count returns startDate unchanged, even if it is a free day. Example:
            // Friday plus 1 gives the next Monday, or Tuesday if that Monday is a listed date.
            DateTime newDate = startDate;
            for (int i = 1; i <= iIleDni; i++)
            {
                newDate = newDate.AddDays(1);
                while (CzyDzienWolny(newDate))
                    newDate = newDate.AddDays(1);
            }
            return newDate;
        }

        /// <summary>
        /// Odejmuje dni robocze od okreslonej daty
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="iIleDni"></param>
        /// <returns></returns>
        public static DateTime OdejmijDniRoboczych(DateTime startDate, int iIleDni)
        {
            // Mirror of DodajDniRoboczych going backwards. Monday minus 1 gives the previous
            // Friday, moving further back if that Friday is a listed date. A count of zero or less
            // returns startDate.
            DateTime newDate = startDate;
            for (int i = 1; i <= iIleDni; i++)
            {
                newDate = newDate.AddDays(-1);
                while (CzyDzienWolny(newDate))
                    newDate = newDate.AddDays(-1);
            }
            return newDate;
        }

        /// <summary>
        /// A day is free when it is a Saturday or Sunday, or when it matches one of nine fixed
        /// day-and-month pairs, the same in every year. No check returns early, so their order does
        /// not matter. IleDniRoboczych repeats this list inline, so the two must be changed
        /// together.
        /// </summary>
        private static Boolean CzyDzienWolny(DateTime currentDate)
        {
            Boolean dayIsFreeOfWork = false;
            if (currentDate.DayOfWeek == DayOfWeek.Saturday || currentDate.DayOfWeek == DayOfWeek.Sunday)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 1 && currentDate.Month == 1)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 6 && currentDate.Month == 1)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 1 && currentDate.Month == 5)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 3 && currentDate.Month == 5)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 15 && currentDate.Month == 8)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 1 && currentDate.Month == 11)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 11 && currentDate.Month == 11)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 25 && currentDate.Month == 12)
                dayIsFreeOfWork = true;
            if (currentDate.Day == 26 && currentDate.Month == 12)
                dayIsFreeOfWork = true;
            return dayIsFreeOfWork;
        }

        /// <summary>
        /// Zwraca ilość dni roboczych pomiędzy datami
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static int IleDniRoboczych(DateTime startDate, DateTime endDate)
        {
            // Both ends are counted. From a Friday to the following Monday gives 2 when neither
            // day is listed, and the same day twice gives 1 if that day is a working day. An
            // endDate before startDate gives 0, because timeSpan.Days is negative and the loop
            // never runs.
            int workingDays = 0;

            // Whole dates are counted; the time of day does not matter.
            TimeSpan timeSpan = endDate.Date.Subtract(startDate.Date);

            for (int i = 0; i <= timeSpan.Days; i++)
            {
                // Adding days to startDate keeps its time of day, but only the weekday, day and
                // month are tested, so the time has no effect.
                DateTime date = startDate.AddDays(i);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
                {
                    // Listed dates are only checked on weekdays, because weekend days were already
                    // left out above, so no day is excluded twice.
                    if (date.Day == 1 && date.Month == 1)
                        continue;
                    if (date.Day == 6 && date.Month == 1)
                        continue;
                    if (date.Day == 1 && date.Month == 5)
                        continue;
                    if (date.Day == 3 && date.Month == 5)
                        continue;
                    if (date.Day == 15 && date.Month == 8)
                        continue;
                    if (date.Day == 1 && date.Month == 11)
                        continue;
                    if (date.Day == 11 && date.Month == 11)
                        continue;
                    if (date.Day == 25 && date.Month == 12)
                        continue;
                    if (date.Day == 26 && date.Month == 12)
                        continue;

                    workingDays++;
                }
            }
            return workingDays;
        }
        #endregion

        #region Szyfrowanie

        /// <summary>
        /// Szyfrowanie tekstu do base64
        /// </summary>
        /// <param name="toEncode">tekst do szyfrowania</param>
        /// <returns>zaszyfrowany tekst w base64</returns>
        public static string EncodeTo64(string toEncode)
        {
            // The text is encoded as UTF-8, as DecodeFrom64 reads it back.
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(toEncode));

        }

        /// <summary>
        /// Deszyfrowanie danych
        /// </summary>
        /// <param name="encodedData">zakodowany tekst</param>
        /// <returns>deszyfrowany tekst</returns>
        public static string DecodeFrom64(string encodedData)
        {
            // Invalid Base64 throws FormatException and null throws ArgumentNullException, both to
            // the caller. The bytes are read as UTF-8 to match EncodeTo64.
            byte[] encodedDataAsBytes = System.Convert.FromBase64String(encodedData);

            return System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
        }

        //Serializuj
        public static string XmlSerializeToString(object objectInstance)
        {
            // The serializer is built from the runtime type of the instance, so the XML describes
            // the actual object rather than the declared type. A null instance throws
            // NullReferenceException here.
            var serializer = new XmlSerializer(objectInstance.GetType());
            var sb = new StringBuilder();

            using (TextWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, objectInstance);
            }

            // A StringWriter reports UTF-16, so the XML declaration in the returned text names
            // utf-16 as its encoding.
            return sb.ToString();
        }

        //Deserializuj
        public static T XmlDeserializeFromString<T>(string objectData)
        {
            // Delegates to the non-generic overload and casts the result, which is already of type
            // T unless the call has thrown.
            return (T)XmlDeserializeFromString(objectData, typeof(T));
        }

        //Deserializuj
        public static object XmlDeserializeFromString(string objectData, Type type)
        {
            // XML whose root does not fit the type makes Deserialize throw
            // InvalidOperationException, and nothing here catches it.
            var serializer = new XmlSerializer(type);
            object result;

            using (TextReader reader = new StringReader(objectData))
            {
                result = serializer.Deserialize(reader);
            }

            return result;
        }

        #endregion

        #region Pracuj na plikach
        //Wczytaj plik
        public static byte[] WczytajPlik(string sPlik)
        {
            // The buffer is sized to the whole file and filled by one Read call, so the entire
            // file is held in memory. A missing file throws FileNotFoundException to the caller.
            byte[] bWczytanyPlik;
            using (FileStream fsSource = new FileStream(sPlik, FileMode.Open, FileAccess.Read))
            {
                bWczytanyPlik = new byte[fsSource.Length];
                fsSource.Read(bWczytanyPlik, 0, (int)fsSource.Length);
                fsSource.Close();
            }

            return bWczytanyPlik;
        }
        #endregion

        #region Pracuj z procesami
        /// <summary>
        /// Metoda otwierająca plik (pdf) wskazaną aplikacją domyślną.
        /// </summary>
        /// <param name="file"></param>
        public static void OtworzPlik(string file, bool bCzekaj = false)
        {
            // The Open verb passes the file to the program registered for its type. Disposing the
            // Process object only releases this handle, and the started program keeps running.
            using (Process MojProcess = new Process())
            {
                MojProcess.StartInfo.FileName = file;
                MojProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                MojProcess.StartInfo.Verb = "Open";
                MojProcess.StartInfo.CreateNoWindow = true;
                MojProcess.Start();
            }

            if (bCzekaj)
            {
                // With bCzekaj the caller is blocked for 20 seconds, then polls until no other
                // program holds the file open.
                System.Threading.Thread.Sleep(20000);
                while (CzyZajety(file)) ;
            }
        }

        public static bool CzyZajety(string sPlik)
        {
            // Returns false when the file is missing or can be opened with no sharing (no other
            // program holds it open, read-only files too); any error while opening counts as busy.
            // Each call sleeps about 1 to 2 seconds.
            bool bZajety = true;
            try
            {
                if (File.Exists(sPlik))
                {
                    System.Threading.Thread.Sleep(1000);
                    using (FileStream fs = File.Open(sPlik, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        bZajety = false;
                        fs.Close();
                        System.Threading.Thread.Sleep(1000);
                        return bZajety;
                    }
                }
                else
                    return false;
            }
            catch (Exception)
            { }

            return bZajety;
        }

        /// <summary>
        /// Metoda drukuje plik (pdf) aplikację domyślną dla Adobe.
        /// </summary>
        /// <param name="file"></param>
        public static void WydrukujPDFzPliku(string file)
        {
            // The PrintTo verb asks the program registered for the file type to print it. The call
            // waits at most 4 seconds for that process, then returns whether or not printing has
            // finished.
            using (Process MojProcess = new Process())
            {
                MojProcess.StartInfo.FileName = file;
                MojProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                MojProcess.StartInfo.Verb = "PrintTo";
                MojProcess.StartInfo.CreateNoWindow = true;
                MojProcess.Start();
                MojProcess.WaitForExit(4000);
            }
        }

        /// <summary>
        /// Same as OtworzPlik with no waiting: it returns as soon as the program has started.
        /// </summary>
        public static void OtworzPDFzPliku(string file)
        {
            using (Process MojProcess = new Process())
            {
                MojProcess.StartInfo.FileName = file;
                MojProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                MojProcess.StartInfo.Verb = "Open";
                MojProcess.StartInfo.CreateNoWindow = true;
                MojProcess.Start();
            }
        }
        //Drukuj PDF
        public static void WydrukujPDF(byte[] @pdf)
        {
            // A null array does nothing. The bytes go to a new file in the temp folder under a
            // GUID name, and a new name is drawn while a file of that name exists. The file is
            // closed before printing so the printing program can open it.
            if (pdf != null)
            {
                string pomSciezka;
                //Tworzenie nazwy przejściowej pliku
                do
                {
                    pomSciezka = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                } while (File.Exists(pomSciezka));
                //Otwarcie pliku tymczasowego                
                FileStream fs = File.OpenWrite(pomSciezka);
                //Zapis liniowy
                for (int i = 0; i < pdf.Length; i++)
                {
                    fs.WriteByte(pdf[i]);
                }
                //Wymuszony zapis i zwolnienie pliku
                fs.Flush();
                fs.Close();
                //Przekazanie adresu pliku do metody drukującej plik
                Pomocne.WydrukujPDFzPliku(pomSciezka);
            }
        }

        //Wyswietl PDF
        public static void PokazPDF(byte[] pdf)
        {
            // Same steps as WydrukujPDF, but the temporary file is opened for viewing instead of
            // printed.
            if (pdf != null)
            {
                string pomSciezka;
                //Tworzenie nazwy przejściowej pliku
                do
                {
                    pomSciezka = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                } while (File.Exists(pomSciezka));
                //Otwarcie pliku tymczasowego                
                FileStream fs = File.OpenWrite(pomSciezka);
                //Zapis liniowy
                for (int i = 0; i < pdf.Length; i++)
                {
                    fs.WriteByte(pdf[i]);
                }
                //Wymuszony zapis i zwolnienie pliku
                fs.Flush();
                fs.Close();
                //Przekazanie adresu pliku do metody otwierającej plik
                Pomocne.OtworzPDFzPliku(pomSciezka);
            }
        }

        /// <summary>
        /// Metoda do zamieniania obrazu typu Bitmap na tablice bajtów
        /// </summary>
        /// <param name="_Bitmapa">obraz w postaci bitmapy</param>
        /// <returns>tablica bajów</returns>
        public static byte[] ZamienBitmapeNaByte(Bitmap _Bitmapa)
        {
            // The image is always re-encoded as PNG, whatever format it came from. A Bitmap
            // argument picks this overload, and any other Image uses the next one.
            MemoryStream ms = new MemoryStream();
            _Bitmapa.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
        public static byte[] ZamienBitmapeNaByte(Image _Image)
        {
            MemoryStream ms = new MemoryStream();
            _Image.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
        #endregion

        #region Pracuj na bazie danych
        //Wykonaj zapytanie SQL
        public static bool RunSQL(SqlConnection connection, string sSQL, bool bWyswietlError = true)
        {
            // The connection must already be open, since only the command text is run. The result
            // is true only when ExecuteNonQuery completed. On failure with bWyswietlError, the
            // message and stack trace are shown and false is returned; without it, the exception
            // is thrown on to the caller.
            bool bWykonano = false;
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = sSQL;
                    com.ExecuteNonQuery();
                    bWykonano = true;
                }
            }
            catch (SqlException ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;
            }
            catch (Exception ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;

            }
            return bWykonano;
        }

        //Pobierz wartość z bazy
        public static int RunSQL(SqlConnection connection, string sSQL, string sPoleWynik, bool bWyswietlError = true)
        {
            // Only the first row is read, and its sPoleWynik column is parsed as an int, so a
            // value of 15 returns 15. The result is -2 when there is no row or when an error was
            // shown. A NULL or non-numeric value fails in int.Parse and is handled like any other
            // error.
            int iWynik = -2;
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = sSQL;
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                                iWynik = int.Parse(sqlDr[sPoleWynik].ToString());
                    }
                }
            }
            catch (SqlException ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;
            }
            catch (Exception ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;
            }
            return iWynik;
        }

        //Pobierz wartość z bazy jako string
        public static string RunSQLRetString(SqlConnection connection, string sSQL, string sPoleWynik, bool bWyswietlError = true)
        {
            // Works like the int overload but returns the column as text. An empty string can mean
            // no row, a NULL value, or an error that was shown.
            string sWynik = "";
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = sSQL;
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                                sWynik = sqlDr[sPoleWynik].ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;

                sWynik = "";
            }
            catch (Exception ex)
            {
                if (bWyswietlError)
                    System.Windows.Forms.MessageBox.Show(String.Format("Błąd:{0}\nŚlad:{1}", ex.Message, ex.StackTrace),
                    "RunSQL");
                else throw ex;

                sWynik = "";
            }
            return sWynik;
        }


        //Zwraca kurs id z tabeli kursów dla danego banku i daty
        public static int DajKursId(SqlConnection connection, DateTime dData, int idBanku)
        {
            // Finds the newest rate table for the bank dated on or before dData. Example: with
            // tables dated the 1st and the 5th, a dData of the 4th returns the table of the 1st.
            // The result is 0 when none is found or an error occurs, and errors are always shown,
            // never thrown.
            int iID = 0;
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = "SELECT TOP 1 wtk_ID AS [ID] FROM sl_WalutaTabelaKursow " +
                          "WHERE wtk_IdBanku=@idBanku AND wtk_Data<=@data " +
                          "ORDER BY wtk_Data DESC";
                    com.Parameters.AddWithValue("@idBanku", idBanku);
                    // Only the date part is sent, as midnight of that day.
                    com.Parameters.AddWithValue("@data", dData.Date);
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                                iID = int.Parse(sqlDr["ID"].ToString());
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
            return iID;
        }

        //Zwraca kursy średni, kupna i sprzedaży waluty z danej tabeli kursów
        public static void DajKursyDla(SqlConnection connection,
            int iID, String sWaluta,
            out decimal dSredni, out decimal dKupna, out decimal dSprzedazy)
        {
            // The out values start at zero so every path assigns them. Zero in all three means
            // either no rate for that symbol in the table or an error that was shown.
            dSprzedazy = dSredni = dKupna = decimal.Zero;

            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText =
                        "SELECT wk_Sredni AS [Sredni], " +
                        "wk_Zakup AS [Kupna], wk_Sprzedaz AS [Sprzedazy] " +
                        "FROM sl_WalutaKurs WHERE wk_IdTabeli=@idTabeli AND wk_Symbol=@waluta";
                    com.Parameters.AddWithValue("@idTabeli", iID);
                    // A null currency symbol is sent as an empty string, because a null value
                    // would leave the parameter unset.
                    com.Parameters.AddWithValue("@waluta", sWaluta ?? "");
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                            {
                                dSredni = decimal.Parse(sqlDr["Sredni"].ToString());
                                dKupna = decimal.Parse(sqlDr["Kupna"].ToString());
                                dSprzedazy = decimal.Parse(sqlDr["Sprzedazy"].ToString());
                            }
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Zwraca liczbę dni terminu płatności
        /// </summary>
        /// <param name="idTP">id terminu płatności</param>
        public static int DajIloscDniDlaTerminuPlatnosci(SqlConnection connection,
            int idTP)
        {
            // A missing lookup gives 0 days; a failed one shows its error, as DajTerminPlatnosciDla does.
            int iIleDni = 0;

            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText =
                        "SELECT fp_Termin AS IleDni " +
                        "FROM sl_FormaPlatnosci WHERE fp_Id=@idTP";
                    com.Parameters.AddWithValue("@idTP", idTP);
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                            {
                                iIleDni = int.Parse(sqlDr["IleDni"].ToString());
                            }
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

            return iIleDni;
        }

        /// <summary>
        /// Zwraca datę wygaśnięcia płatności
        /// </summary>
        /// <param name="idTP"></param>
        public static DateTime DajTerminPlatnosciDla(SqlConnection connection,
            int idTP,
            DateTime dData)
        {
            // The payment term is added to dData in calendar days, not working days. The finally
            // block runs even after a failed lookup, when iIleDni is still 0, so a missing payment
            // form or an error returns dData itself. Example: dData of the 10th with fp_Termin 14
            // gives the 24th.
            DateTime dDataWygasniecia = dData;
            int iIleDni = 0;

            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText =
                        "SELECT fp_Termin " +
                        "FROM sl_FormaPlatnosci WHERE fp_Id=@idTP";
                    com.Parameters.AddWithValue("@idTP", idTP);
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                            {
                                iIleDni = int.Parse(sqlDr["fp_Termin"].ToString());
                            }
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
            finally
            {
                dDataWygasniecia = dData.AddDays(iIleDni);
            }

            return dDataWygasniecia;
        }

        /// <summary>
        /// Szuka towaru o podanym symbolu
        /// </summary>
        /// <param name="sSymbol"></param>
        public static int DajIdTowaruDlaSymbolu(SqlConnection connection, string sSymbol)
        {
            // The result is -1 when no product has that symbol or an error was shown. If several
            // rows match, the first row read is used.
            int iIDTowaru = -1;

            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText =
                        "SELECT tw_Id FROM tw__Towar WHERE tw_Symbol=@symbol";
                    com.Parameters.AddWithValue("@symbol", sSymbol ?? "");
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            if (sqlDr.Read())
                            {
                                iIDTowaru = int.Parse(sqlDr["tw_Id"].ToString());
                            }
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

            return iIDTowaru;
        }

        //Wykonaj zapytanie SQL i zwróć w postaci tabeli
        public static DataTable GetData(SqlCommand command)
        {
            // Fill opens a closed connection itself and closes it again, and leaves an open one
            // open. Errors are not caught here and reach the caller.
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = command;
            DataTable data = new DataTable();
            adapter.Fill(data);
            return data;
        }

        //Wykonaj zapytanie SQL i zwróć w postaci tabeli
        public static DataTable Result(string query, SqlParameter[] parameters, SqlConnection connection)
        {
            var dt = new DataTable();

            try
            {
                using (var cmd = connection.CreateCommand())
                {
                    // A timeout of 0 lets the query run with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = query;
                    cmd.CommandType = CommandType.Text;
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    // A closed connection is opened here and stays open after the call; closing it
                    // remains the caller's job.
                    if (cmd.Connection.State != ConnectionState.Open) { cmd.Connection.Open(); }

                    using (var dr = cmd.ExecuteReader())
                    {
                        dt.Load(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // The table is still returned after an error, so an empty result can mean failure
                // as well as no rows.
                MessageBox.Show(ex.ToString());
            }

            return dt;
        }

        //Wykonaj zapytanie SQL i zwróć w postaci tabeli
        public static DataTable Result(string query, SqlParameter[] parameters, string connectionString)
        {
            var dt = new DataTable();

            try
            {
                // Here the connection is created, opened and disposed within the call, so nothing
                // is left open.
                using (var con = new SqlConnection(connectionString))
                {
                    con.Open();

                    using (var cmd = con.CreateCommand())
                    {
                        cmd.CommandTimeout = 0;

                        cmd.CommandText = query;
                        cmd.CommandType = CommandType.Text;
                        if (parameters != null)
                        {
                            cmd.Parameters.AddRange(parameters);
                        }

                        using (var dr = cmd.ExecuteReader())
                        {
                            dt.Load(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return dt;
        }

        public static bool UserMaPrawoDo(SqlConnection connection, int idUsera, string sUprawnienie, string sModul)
        {
            // The stored procedure is called by name with positional arguments as a text batch.
            // The right counts as granted when the procedure returns at least one row, whatever
            // that row holds. Errors are shown and give false.
            bool bPrawo = false;
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = "sp_CzyUserMaPrawo @idUsera, @uprawnienie, @modul";
                    com.Parameters.AddWithValue("@idUsera", idUsera);
                    com.Parameters.AddWithValue("@uprawnienie", sUprawnienie ?? "");
                    com.Parameters.AddWithValue("@modul", sModul ?? "");
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            bPrawo = true;
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

            return bPrawo;
        }

        public static bool UserMaPrawoDo(SqlConnection connection, int idUsera, string sUprawnienie, string sModul, int idMagazynu)
        {
            // Same check, with the warehouse id passed as a fourth argument to the same procedure.
            bool bPrawo = false;
            try
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.CommandType = CommandType.Text;
                    com.Connection = connection;
                    com.CommandText = "sp_CzyUserMaPrawo @idUsera, @uprawnienie, @modul, @idMagazynu";
                    com.Parameters.AddWithValue("@idUsera", idUsera);
                    com.Parameters.AddWithValue("@uprawnienie", sUprawnienie ?? "");
                    com.Parameters.AddWithValue("@modul", sModul ?? "");
                    com.Parameters.AddWithValue("@idMagazynu", idMagazynu);
                    using (SqlDataReader sqlDr = com.ExecuteReader())
                    {
                        if (sqlDr.HasRows)
                            bPrawo = true;
                    }
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

            return bPrawo;
        }

        #endregion
    }
}
