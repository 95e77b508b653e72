/*
 * Reads a column of the current row as text and maps DBNull to an empty string. Other values use
 * the current culture, so decimal 12.5 under pl-PL gives 12,5.
 */
using System;
using System.Data;

namespace PomocneRad
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class SqlDataHelper
    {
        /// <summary>
        /// Wartość kolumny jako tekst; "" dla NULL.
        /// </summary>
        public static string GetString(IDataReader rdr, string column)
        {
            object wartosc = rdr[column];
            return wartosc == DBNull.Value ? "" : Convert.ToString(wartosc);
        }
    }
}
