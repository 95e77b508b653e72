using System;
using System.Linq;
using System.Text;
using Telerik.WinControls.UI;

namespace PomocneRad
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class PomocneGridView
    {
        /// <summary>
        /// Układ siatki jako tekst: wiersz na kolumnę, w kolejności wyświetlania,
        /// "nazwa&lt;TAB&gt;szerokość&lt;TAB&gt;widoczna".
        /// </summary>
        public static string DajUstawieniaGrida(ref RadGridView grid)
        {
            StringBuilder sb = new StringBuilder();
            foreach (GridViewDataColumn c in grid.Columns)
            {
                sb.AppendFormat("{0}\t{1}\t{2}\n", c.Name, c.Width, c.IsVisible ? 1 : 0);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Przywraca układ zapisany przez DajUstawieniaGrida. Kolumny spoza zapisu zostają za
        /// zapisanymi; pusty tekst nic nie zmienia.
        /// </summary>
        public static void WczytajUstawieniaGrida(ref RadGridView grid, string ustawienia)
        {
            if (String.IsNullOrEmpty(ustawienia))
                return;

            int pozycja = 0;
            foreach (string[] pola in ustawienia.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(z => z.Split('\t')))
            {
                int indeks = grid.Columns.IndexOf(pola[0]);
                if (indeks < 0 || pola.Length < 3)
                    continue;
                grid.Columns.Move(indeks, pozycja);
                grid.Columns[pola[0]].Width = Convert.ToInt32(pola[1]);
                grid.Columns[pola[0]].IsVisible = pola[2] == "1";
                pozycja++;
            }
        }
    }
}
