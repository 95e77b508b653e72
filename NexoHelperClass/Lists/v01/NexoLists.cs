using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Flagi;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelOrganizacyjny;
using Telerik.WinControls.UI;
using NexoHelperClass.Core;

namespace NexoHelperClass.Lists.v01
{
    public static class NexoLists
    {
        #region Magazyny

        /// <summary>
        /// Zasila listę dostępnych w bazie magazynów na podstawie symbolu i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilMagazyny(ref RadDropDownList Lista)
        {
            try
            {
                // The list is cleared before the query runs. If the query throws, the control
                // stays empty and the method returns 0, so a 0 result means either no warehouses
                // or a failure.
                Lista.Items.Clear();
                // The whole query is turned into a list before AddRange, so the control receives
                // all items in one call. Value keeps the warehouse Id and Text shows only the
                // Symbol.
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IMagazyny>().Dane.Wszystkie().ToList()
                select (new RadListDataItem()
                {
                    Text = z.Symbol,
                    Value = z.Id
                })).ToList());

                // Because the items were cleared first, the count equals the number just added.
                // For example, 3 warehouses give 3.
                return Lista.Items.Count;
            }
            catch
            {
                // Every exception is swallowed here. The caller cannot tell a failure from an
                // empty table except by this 0.
                return 0;
            }
        }

        /// <summary>
        /// Zasila listę dostępnych w bazie magazynów na podstawie symbolu i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilMagazyny(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // The items are cleared first, so the checked state of earlier items is lost on
                // every refill.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IMagazyny>().Dane.Wszystkie().ToList()
                 select (new RadCheckedListDataItem()
                 {
                     Text = z.Symbol,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }

        }

        #endregion

        #region Flagi

        /// <summary>
        /// Zasila listę dostępnych w bazie flag na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilFlagi(ref RadDropDownList Lista)
        {
            try
            {
                // Only custom flags are read. Text shows Nazwa and Value holds the flag Id for
                // later lookup.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IFlagiWlasne>().Dane.Wszystkie().ToList()
                 select (new RadListDataItem()
                 {
                     Text = z.Nazwa,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Zasila listę dostępnych w bazie flag na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilFlagi(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // Clearing removes any earlier selections. A failed query leaves the list empty
                // and returns 0.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IFlagiWlasne>().Dane.Wszystkie().ToList()
                 select (new RadCheckedListDataItem()
                 {
                     Text = z.Nazwa,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Kategorie

        /// <summary>
        /// Zasila listę dostępnych w bazie kategorii na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilKategorie(ref RadDropDownList Lista)
        {
            try
            {
                // Document categories are listed by Nazwa, and their Id is kept in Value.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IKategorieDokumentow>().Dane.Wszystkie().ToList()
                 select (new RadListDataItem()
                 {
                     Text = z.Nazwa,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Zasila listę dostępnych w bazie kategorii na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilKategorie(ref RadCheckedDropDownList Lista)
        {
            try
            {
                // The list is cleared before loading. On any exception the method returns 0 with
                // no items shown.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IKategorieDokumentow>().Dane.Wszystkie().ToList()
                 select (new RadCheckedListDataItem()
                 {
                     Text = z.Nazwa,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Producenci

        /// <summary>
        /// Zasila listę dostępnych w bazie producentów na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilProducenci(ref RadDropDownList Lista)
        {
            try
            {
                // Producers are not a separate table here. They are gathered from the assortment,
                // so a producer assigned to no product never appears. Every assortment record is
                // loaded into memory by ToList before Producent() is called on each one.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in (
                    from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().ToList()
                    select (z.Producent())
                    ).Where(z => z != null).Select(z => z.Podmiot).Distinct()
                 select (new RadListDataItem()
                 {
                     Text = z.NazwaSkrocona,
                     Value = z.Id
                 })).ToList());

                // The count reflects distinct producers, not the number of products.
                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Zasila listę dostępnych w bazie producentów na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilProducenci(ref RadCheckedDropDownList Lista)
        {
            try
            {
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in (
                    from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().ToList()
                    select (z.Producent())
                    ).Where(z => z != null).Select(z => z.Podmiot).Distinct()
                 select (new RadCheckedListDataItem()
                 {
                     Text = z.NazwaSkrocona,
                     Value = z.Id
                 })).ToList());

                // The count is the number of distinct producers added after null producers were
                // filtered out.
                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Dostawcy

        /// <summary>
        /// Zasila listę dostępnych w bazie dostawców na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilDostawcy(ref RadDropDownList Lista)
        {
            try
            {
                // Suppliers are gathered from the per-entity product data with the supplier role.
                // An entity that supplies no product is not listed, and one that supplies many
                // products appears once after Distinct.
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().SelectMany(z => z.DaneAsortymentuDlaPodmiotow)
                 where z.Rola == RoleSluzaceDoSortowania.Dostawca
                    select z.Podmiot).Distinct().ToList()
                 select (new RadListDataItem()
                 {
                     // Text uses the entity's short name, so two different suppliers with the same
                     // short name show the same text but keep different Id values.
                     Text = z.NazwaSkrocona,
                     Value = z.Id
                 })).ToList());

                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Zasila listę dostępnych w bazie dostawców na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilDostawcy(ref RadCheckedDropDownList Lista)
        {
            try
            {
                Lista.Items.Clear();
                Lista.Items.AddRange(
                (from z in
                (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().SelectMany(z => z.DaneAsortymentuDlaPodmiotow)
                 where z.Rola == RoleSluzaceDoSortowania.Dostawca
                 select z.Podmiot).Distinct().ToList()
                 select (new RadCheckedListDataItem()
                 {
                     // The short name is shown. Items are told apart only by the Id in Value.
                     Text = z.NazwaSkrocona,
                     Value = z.Id
                 })).ToList());

                // The count is distinct suppliers, not supplier entries per product.
                return Lista.Items.Count;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Cechy asortymentu

        /// <summary>
        /// Zasila listę dostępnych cech asortymentu na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilCechyAsortymentu(ref RadDropDownList Lista)
        {
            // This method has no try/catch, unlike the ones above. A database error propagates to
            // the caller, and the control is left empty because Clear has already run.
            Lista.Items.Clear();
            Lista.Items.AddRange(
            (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().Select(z =>
                new
                {
                    Id = z.Id,
                    Nazwa = z.Nazwa
                })
            .Distinct().ToList()
             select (new RadListDataItem()
             {
                 Text = z.Nazwa,
                 Value = z.Id
             })).ToList());
            // The count is after Distinct, so duplicate Id and Nazwa rows count once.
            return Lista.Items.Count;
        }

        /// <summary>
        /// Zasila listę dostępnych cech asortymentu na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilCechyAsortymentu(ref RadCheckedDropDownList Lista)
        {
            // There is no try/catch here either. Exceptions reach the caller after the items have
            // already been cleared.
            Lista.Items.Clear();
            Lista.Items.AddRange(
            (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().Select(z =>
                new
                {
                    Id = z.Id,
                    Nazwa = z.Nazwa
                })
            .Distinct().ToList()
             select (new RadCheckedListDataItem()
             {
                 Text = z.Nazwa,
                 Value = z.Id
             })).ToList());
            return Lista.Items.Count;
        }

        #endregion

        #region Grupy asortymentu

        /// <summary>
        /// Zasila listę dostępnych grup asortymentu na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilGrupyAsortymentu(ref RadDropDownList Lista)
        {
            // There is no try/catch here. A failure propagates after Clear, leaving the drop-down
            // with no items.
            Lista.Items.Clear();
            Lista.Items.AddRange(
            (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().Select(z =>
                new
                {
                    Id = z.Id,
                    Nazwa = z.Nazwa
                })
            .Distinct().ToList()
             select (new RadListDataItem()
             {
                 Text = z.Nazwa,
                 Value = z.Id
             })).ToList());
            return Lista.Items.Count;
        }

        /// <summary>
        /// Zasila listę dostępnych grup asortymentu na podstawie nazwy i identyfikatora.
        /// </summary>
        /// <param name="Lista">Kontrolka wielokrotnej listy rozwijanej do zasilenia</param>
        /// <returns>Liczba dodanych elementów do kontrolki</returns>
        public static int ZasilGrupyAsortymentu(ref RadCheckedDropDownList Lista)
        {
            // Same as the single-select version: no try/catch, so errors surface to the caller
            // with the list already cleared.
            Lista.Items.Clear();
            Lista.Items.AddRange(
            (from z in NexoHelperClass.Core.NexoHelperClass.Sfera.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().Select(z =>
                new
                {
                    Id = z.Id,
                    Nazwa = z.Nazwa
                })
            .Distinct().ToList()
             select (new RadCheckedListDataItem()
             {
                 Text = z.Nazwa,
                 Value = z.Id
             })).ToList());
            // The count equals the distinct groups added.
            return Lista.Items.Count;
        }

        #endregion
    }
}
