// Zastępnik Telerik (stubs/Telerik): elementy wizualne kontrolek. W Telerik kontrolka rysuje drzewo
// elementów; tu kontrolki WinForms rysują się same, a elementy tylko przechowują ustawienia z designerów.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadElement
    {
        private readonly List<RadElement> children = new List<RadElement>();

        public IList<RadElement> Children { get { return children; } }
        public Size MinSize { get; set; }
        public bool Enabled { get; set; } = true;
        public Padding Padding { get; set; }

        public RadElement GetChildAt(int index)
        {
            return children[index];
        }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public class ChildrenChangedEventArgs : System.EventArgs
    {
    }

    public enum RadDropDownStyle { DropDown, DropDownList }
    public enum RadEasingType { Linear, InOutQuad }
    public enum DisplayStyle { None, Text, Image, ImageAndText }
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Primitives
{
    public class ImagePrimitive : RadElement
    {
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public ImageLayout ImageLayout { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>Element przycisku (także w komórce kolumny poleceń siatki).</summary>
    public class RadButtonElement : RadElement
    {
        public RadButtonElement()
        {
            // Drzewo jak w Telerik: tło, a w układzie obrazek (designery sięgają GetChildAt(1).GetChildAt(0)).
            Children.Add(new RadElement());
            RadElement uklad = new RadElement();
            uklad.Children.Add(new Primitives.ImagePrimitive());
            Children.Add(uklad);
        }

        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
    }
}
