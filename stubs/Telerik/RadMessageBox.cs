// Zastępnik Telerik (stubs/Telerik): okno komunikatu. Napisy przycisków daje bieżący
// RadMessageLocalizationProvider, dlatego jest to własny formularz, a nie MessageBox.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public static class RadMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, "", MessageBoxButtons.OK, RadMessageIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return Show(null, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            // Each call builds a plain WinForms dialog with system icons and no theme, unlike
            // Telerik's RadMessageBox, whose window follows the theme set for it.
            using (Form okno = new Form())
            {
                okno.Text = caption ?? "";
                okno.FormBorderStyle = FormBorderStyle.FixedDialog;
                okno.MinimizeBox = okno.MaximizeBox = false;
                okno.ShowInTaskbar = false;
                okno.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                okno.AutoSize = true;
                okno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                okno.Padding = new Padding(12);

                FlowLayoutPanel tresc = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill };
                FlowLayoutPanel gora = new FlowLayoutPanel { AutoSize = true };
                Icon ikona = DajIkone(icon);
                if (ikona != null)
                    gora.Controls.Add(new PictureBox { Image = ikona.ToBitmap(), Size = new Size(32, 32) });
                gora.Controls.Add(new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(6) });
                FlowLayoutPanel dol = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };
                foreach (DialogResult wynik in DajPrzyciski(buttons))
                {
                    Button b = new Button { Text = DajNapis(wynik), DialogResult = wynik };
                    dol.Controls.Add(b);
                    if (okno.AcceptButton == null)
                        okno.AcceptButton = b;
                    if (wynik == DialogResult.Cancel || wynik == DialogResult.No || buttons == MessageBoxButtons.OK)
                        okno.CancelButton = b;
                }
                tresc.Controls.Add(gora);
                tresc.Controls.Add(dol);
                okno.Controls.Add(tresc);
                return owner == null ? okno.ShowDialog() : okno.ShowDialog(owner);
            }
        }

        private static Icon DajIkone(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return SystemIcons.Information;
                case RadMessageIcon.Question: return SystemIcons.Question;
                case RadMessageIcon.Exclamation: return SystemIcons.Exclamation;
                case RadMessageIcon.Error: return SystemIcons.Error;
                default: return null;
            }
        }

        private static DialogResult[] DajPrzyciski(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string DajNapis(DialogResult wynik)
        {
            string id;
            switch (wynik)
            {
                case DialogResult.Cancel: id = RadMessageStringId.Cancel; break;
                case DialogResult.Yes: id = RadMessageStringId.Yes; break;
                case DialogResult.No: id = RadMessageStringId.No; break;
                case DialogResult.Abort: id = RadMessageStringId.Abort; break;
                case DialogResult.Retry: id = RadMessageStringId.Retry; break;
                case DialogResult.Ignore: id = RadMessageStringId.Ignore; break;
                default: id = RadMessageStringId.OK; break;
            }
            return Localization.LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }
    }
}
