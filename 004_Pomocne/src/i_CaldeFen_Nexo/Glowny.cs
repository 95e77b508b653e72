using System;
using Telerik.WinControls.UI;

namespace i_CaldeFen_Nexo
{
    public partial class Glowny : RadForm
    {
        public Glowny()
        {
            InitializeComponent();
        }
    }
}
