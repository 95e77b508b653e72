// Zastępnik Telerik (stubs/Telerik): elementy wizualne kontrolek. W Telerik kontrolka rysuje drzewo
// elementów; tu kontrolki WinForms rysują się same, a elementy tylko przechowują ustawienia z designerów.
using System.Collections.Generic;
using System.Drawing;

namespace Telerik.WinControls
{
    public class RadElement
    {
        private readonly List<RadElement> children = new List<RadElement>();

        public IList<RadElement> Children { get { return children; } }
        public Size MinSize { get; set; }
        public bool Enabled { get; set; } = true;

        public RadElement GetChildAt(int index)
        {
            return children[index];
        }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }
}
