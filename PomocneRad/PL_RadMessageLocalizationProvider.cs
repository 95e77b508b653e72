/*
 * Gives Telerik's RadMessageBox Polish button captions by overriding the string lookup of
 * RadMessageLocalizationProvider. Seven button ids map to fixed words, with OK kept as it is, and
 * any other id falls back to the base provider's text. The mapping applies once an instance is set
 * as the current message localization provider.
 */
using Telerik.WinControls;
using System.Runtime.InteropServices;

namespace PomocneRad
{
    [ComVisible(false)]
    /// <summary>
    /// Provides localized messages for the RadMessageBox - Polish.
    /// </summary>
    public class PL_RadMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        #region Overrides

        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringId.OK:
                    return "OK";
                case RadMessageStringId.Cancel:
                    return "Anuluj";
                case RadMessageStringId.Yes:
                    return "Tak";
                case RadMessageStringId.No:
                    return "Nie";
                case RadMessageStringId.Abort:
                    return "Porzuć";
                case RadMessageStringId.Retry:
                    return "Powtórz";
                case RadMessageStringId.Ignore:
                    return "Ignoruj";
                default:
                    return base.GetLocalizedString(id);
            }
        }

        #endregion
    }
}
