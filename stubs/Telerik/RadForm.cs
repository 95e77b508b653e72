// Zastępnik Telerik (stubs/Telerik): RadForm to zwykły Form z członkami, które ustawiają designery.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RadForm()
        {
            RootElement = new RootRadElement();
        }

        public RootRadElement RootElement { get; private set; }
        public string ThemeName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
