using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
    /// <summary>
    /// Domyślne parametry zamówień do dostawców zapisywane w aktywnym profilu.
    /// </summary>
    public partial class ParametryZD : RadForm
    {
        private String sConStr;
        private ctrlParametryZD ctrlParametryZD1;

        public ParametryZD(String sConStr, int id_profilu)
        {
            InitializeComponent();
            this.sConStr = sConStr;
            // Kontrolka nie ma konstruktora bez parametrów, więc powstaje tutaj, nie w designerze.
            ctrlParametryZD1 = new ctrlParametryZD(id_profilu) { Dock = DockStyle.Fill, Name = "ctrlParametryZD1" };
            Controls.Add(ctrlParametryZD1);
            ctrlParametryZD1.BringToFront();
        }

        /// <summary>
        /// Wypełnia listy kontrolki; musi być wywołane przed pokazaniem okna.
        /// </summary>
        public void ZasilKontrolki()
        {
            ctrlParametryZD1.Zasil(sConStr);
        }

        private void radBtnZapisz_Click(object sender, EventArgs e)
        {
            ctrlParametryZD1.ctrlParametryZD_Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
