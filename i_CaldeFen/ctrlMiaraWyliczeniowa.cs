using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace i_CaldeFen
{
    /// <summary>
    /// Edytor kolumny "Wyliczeniowa": wyrażenie liczone przez siatkę z innych kolumn, np.
    /// IIF([Stan] &lt; [StanMin], [StanMax] - [Stan], 0). Kryteria kolumny to samo wyrażenie.
    /// </summary>
    public partial class ctrlMiaraWyliczeniowa : UserControl, IColumnEd
    {
        public ctrlMiaraWyliczeniowa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kolumny siatki, które można wstawić do wyrażenia.
        /// </summary>
        public void Ustaw(RadGridView rgv)
        {
            radDDLKolumny.Items.Clear();
            if (rgv == null)
                return;
            foreach (GridViewDataColumn c in rgv.Columns)
                radDDLKolumny.Items.Add(new RadListDataItem(String.Format("{0} [{1}]", c.HeaderText, c.Name), c.Name));
            if (radDDLKolumny.Items.Count > 0)
                radDDLKolumny.SelectedIndex = 0;
        }

        private void radBtnWstaw_Click(object sender, EventArgs e)
        {
            if (radDDLKolumny.SelectedItem == null)
                return;
            radTBWyrazenie.SelectedText = "[" + radDDLKolumny.SelectedValue + "]";
            radTBWyrazenie.Focus();
        }

        public String ToXml() { return radTBWyrazenie.Text; }
        public void FromXml(String x) { radTBWyrazenie.Text = x; }
    }
}
