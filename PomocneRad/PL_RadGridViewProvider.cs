/*
 * Supplies Polish texts for three RadGridView strings and leaves every other id to the base
 * provider. It takes effect once it is assigned to
 * LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider, as the lokalizacja example
 * task does.
 */
using Telerik.WinControls.UI.Localization;
using System.Runtime.InteropServices;

namespace PomocneRad
{
    [ComVisible(false)]
    /// <summary>
    /// Provides localized texts for the RadGridView - Polish.
    /// </summary>
    public class PL_RadGridViewProvider : RadGridLocalizationProvider
    {
        #region Overrides

        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.GroupingPanelDefaultMessage:
                    return "Grupuj według:";
                case RadGridStringId.FilterRowText:
                    return "Filtr:";
                case RadGridStringId.SearchRowText:
                    return "Szukaj:";
                default:
                    return base.GetLocalizedString(id);
            }
        }

        #endregion
    }
}
