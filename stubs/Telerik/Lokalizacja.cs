// Zastępnik Telerik (stubs/Telerik): dostawcy tekstów interfejsu (komunikaty, siatka).
using System;

namespace Telerik.WinControls.Localization
{
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>
    {
        private static T current;

        /// <summary>Dostawca używany przez kontrolki całego procesu.</summary>
        public static T CurrentProvider
        {
            get { return current ?? (current = Activator.CreateInstance<T>()); }
            set { current = value; }
        }

        public virtual string GetLocalizedString(string id)
        {
            return id;
        }
    }
}

namespace Telerik.WinControls
{
    public static class RadMessageStringId
    {
        public const string OK = "RadMessageBoxOK";
        public const string Cancel = "RadMessageBoxCancel";
        public const string Yes = "RadMessageBoxYes";
        public const string No = "RadMessageBoxNo";
        public const string Abort = "RadMessageBoxAbort";
        public const string Retry = "RadMessageBoxRetry";
        public const string Ignore = "RadMessageBoxIgnore";
    }

    /// <summary>Domyślne (angielskie) napisy przycisków okna komunikatu.</summary>
    public class RadMessageLocalizationProvider : Localization.LocalizationProvider<RadMessageLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringId.OK: return "OK";
                case RadMessageStringId.Cancel: return "Cancel";
                case RadMessageStringId.Yes: return "Yes";
                case RadMessageStringId.No: return "No";
                case RadMessageStringId.Abort: return "Abort";
                case RadMessageStringId.Retry: return "Retry";
                case RadMessageStringId.Ignore: return "Ignore";
                default: return string.Empty;
            }
        }
    }
}
