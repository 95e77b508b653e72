using PomocneRad;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
    /// <summary>
    /// Ustawienia miary stanu magazynowego zapisywane w Kryteria kolumny (XML).
    /// </summary>
    [Serializable]
    public class MagazynSetings
    {
        public int Wartosc { get; set; }
        public int[] Magazyny { get; set; }
    }

    /// <summary>
    /// Edytor kolumny "Miara stanu magazynowego": suma wybranej wartości stanu towaru w wybranych
    /// magazynach (bez wybranych magazynów - we wszystkich).
    /// </summary>
    public partial class ctrlMiaraMagazyn : UserControl, IColumnEd
    {
        /// <summary>
        /// Wyrażenia sumowane dla pozycji listy wartości; ustawienia zapisują indeks pozycji.
        /// </summary>
        private static readonly string[] Wyrazenia = { "[st_Stan]", "[st_Stan] - [st_StanRez]", "[st_StanRez]", "[st_StanMin]", "[st_StanMax]" };

        public ctrlMiaraMagazyn()
        {
            InitializeComponent();

            radDDLWartosc.Items.AddRange(new[] { "Stan", "Stan dostępny", "Rezerwacje", "Stan minimalny", "Stan maksymalny" }.Select((z, i) => new RadListDataItem(z, i)));
            radDDLWartosc.SelectedIndex = 0;
        }

        public void Ustaw(String CS)
        {
            using (SqlConnection Cn = new SqlConnection(CS))
            {
                Cn.Open();
                PomocneCheckedDropDownList.ZasilKontrolke(ref radCDDLMagazyny, Cn, "SELECT mag_Id, mag_Nazwa FROM sl_Magazyn WHERE mag_Status=1", "mag_Id", "mag_Nazwa");
            }
        }

        public MagazynSetings Ustawienia()
        {
            return new MagazynSetings()
            {
                Wartosc = radDDLWartosc.SelectedIndex,
                Magazyny = radCDDLMagazyny.CheckedItems.Select(z => Convert.ToInt32(z.Value)).ToArray()
            };
        }

        public void Zasil(MagazynSetings x)
        {
            radDDLWartosc.SelectedIndex = x.Wartosc;
            radCDDLMagazyny.Items.ToList().ForEach(z => ((RadCheckedListDataItem)z).Checked = x.Magazyny != null && x.Magazyny.Contains(Convert.ToInt32(z.Value)));
        }

        /// <summary>
        /// Podzapytanie sumujące stan towaru Tw.tw_Id (zapytanie musi mieć tabelę towarów pod aliasem
        /// Tw); bez stanów daje 0.
        /// </summary>
        public string ToSQL()
        {
            String SQL = "(select isnull(sum(" + Wyrazenia[Math.Max(0, radDDLWartosc.SelectedIndex)] + "),0) from [tw_Stan] WITH (NOLOCK) where st_TowId = Tw.tw_Id";
            if (radCDDLMagazyny.CheckedItems.Count > 0)
                SQL += " and [st_MagId] in (" + radCDDLMagazyny.CheckedItems.Select(z => Convert.ToInt32(z.Value).ToString(CultureInfo.InvariantCulture)).Aggregate((a, b) => a + "," + b) + ")";
            return SQL + ")";
        }

        public String ToXml() { return Ustawienia().ToXml(); }
        public void FromXml(String x) { Zasil(x.FromXml<MagazynSetings>()); }
    }
}
