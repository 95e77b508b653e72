using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InsERT;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
    /// <summary>
    /// Tworzenie zamówień do dostawców z zaznaczonych pozycji listy produktów, z parametrami
    /// aktywnego profilu.
    /// </summary>
    public partial class TworzenieZamowienia : RadForm
    {
        private ctrlParametryZD ctrlParametryZD1;

        public TworzenieZamowienia(String sConStr, int id_profilu)
        {
            InitializeComponent();
            ctrlParametryZD1 = new ctrlParametryZD(id_profilu) { Dock = DockStyle.Fill, Name = "ctrlParametryZD1" };
            Controls.Add(ctrlParametryZD1);
            ctrlParametryZD1.BringToFront();
            // Listy muszą być wypełnione przed Load kontrolki, który ustawia parametry profilu.
            ctrlParametryZD1.Zasil(sConStr);
        }

        public void Zasil(IEnumerable<Ilosci> NaPodstawie, ref Subiekt Sfera)
        {
            ctrlParametryZD1.Ustaw(NaPodstawie, ref Sfera, true);
        }

        public void Zasil(IEnumerable<Ilosci> NaPodstawie, ref Navireo Navireo)
        {
            ctrlParametryZD1.Ustaw(NaPodstawie, ref Navireo, true);
        }

        private void radBtnUtworz_Click(object sender, EventArgs e)
        {
            ctrlParametryZD1.ZrobZamowienia();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
