/*
 * Lists warehouses from the Sfera object as key/value pairs, one by numeric Id and one by symbol.
 * Each list is built lazily on its first read and cached in a static field, so later reads reuse
 * that first snapshot of warehouses.
 */
using NexoHelperClass.Core;
using System.Collections.Generic;
using System.Linq;

namespace NexoHelperClass.Lists.v02
{
    public static class NexoLists
    {

        #region Lista Magazynów
        private static IEnumerable<KeyValuePair<int, string>> _Magazyny = null;
        public static IEnumerable<KeyValuePair<int, string>> Magazyny
        {
            get
            {
                // ToList loads every warehouse once, but Select stays deferred, so each
                // enumeration of the property builds new Id/Symbol pairs from that stored list.
                if (_Magazyny == null)
                    _Magazyny = NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().ToList().Select(z => new KeyValuePair<int, string>(z.Id, z.Symbol));
                return _Magazyny;
            }
        }

        private static IEnumerable<KeyValuePair<string, string>> _MagazynySymbol = null;
        public static IEnumerable<KeyValuePair<string, string>> MagazynySymbol
        {
            get
            {
                // Keys are symbols and values are names. The result is a sequence, not a
                // dictionary, so repeated symbols are kept as they are.
                if (_MagazynySymbol == null)
                    _MagazynySymbol = NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<InsERT.Moria.ModelOrganizacyjny.IMagazyny>().Dane.Wszystkie().ToList().Select(z => new KeyValuePair<string, string>(z.Symbol, z.Nazwa));
                return _MagazynySymbol;
            }
        }
        #endregion

    }
}
