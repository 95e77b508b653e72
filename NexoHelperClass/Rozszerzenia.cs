/*
 * Collects validation errors from business objects into one static string, which getBledy returns
 * and then clears. It also holds small helpers for counting digits, converting values to text with
 * a default, and reading DataRow cells.
 */
using InsERT.Mox.BusinessObjects;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using System.Data;
using System.Linq;

public static class Rozszerzenia
{
    public static string bledy = "";
    /// <summary>
    /// Reports errors from the object and from every other IBusinessObject taking part in its unit
    /// of work. Text builds up in bledy until getBledy is called, and the result is always true.
    /// </summary>
    public static bool WypiszBledy(this IObiektBiznesowy obiektBiznesowy)
    {
        WypiszBledy((IBusinessObject)obiektBiznesowy);

        // The object itself is skipped here because its errors were already added above.
        foreach (var uc in obiektBiznesowy.UnitOfWork.Participants.OfType<IBusinessObject>().Where(bo => bo != obiektBiznesowy))
        {
            WypiszBledy(uc);
        }

        return true;
    }

    /// <summary>
    /// For each invalid entity, adds entity-level errors followed by the entity type name, then
    /// member errors. A null object adds nothing.
    /// </summary>
    internal static bool WypiszBledy(this IBusinessObject obiektBiznesowy)
    {
        if (obiektBiznesowy != null)
        {
            foreach (ITypedDataErrorInfo encjaZBledami in obiektBiznesowy.InvalidData)
            {
                foreach (IDataError blad in encjaZBledami.Errors)
                {
                    bledy += blad.ToString();
                    bledy += " na encjach:" + encjaZBledami.GetType().Name;
                }

                foreach (var blad in encjaZBledami.MemberErrors)
                {
                    bledy += blad.Key.ToString();
                    bledy += "\nNa polach: ";
                    // Lists each error of the group, prefixed with the entity type name and
                    // separated by commas.
                    bledy += string.Join(", ", blad.Select(b => encjaZBledami.GetType().Name + ": " + b));
                }
            }
        }
        return true;
    }

    public static string getBledy()
    {
        // Copies the text before resetting it, so the next batch of errors starts empty.
        string zwrot = bledy.ToString();
        bledy = "";

        return zwrot;
    }

    /// <summary>
    /// Counts decimal digits by dividing by ten until zero. For example, 123 gives 3 and -45 gives
    /// 2, while 0 gives 0.
    /// </summary>
    internal static int IleCyfr(int liczba)
    {
        int ile = 0;

        while (liczba != 0)
        {
            liczba /= 10;
            ile++;
        }

        return ile;

    }

    /// <summary>
    /// Returns def when x is null or its text is null or empty. The parameterless x.ToString()
    /// calls the object's own method, not this extension.
    /// </summary>
    public static string ToString(this object x, string def = "")
    {
        return ((x == null) ? def : ((!string.IsNullOrEmpty(x.ToString())) ? x.ToString() : def));
    }
    /// <summary>
    /// Returns null when the indexer throws, such as for a missing column. A null database value
    /// comes back as DBNull instead.
    /// </summary>
    public static object Cell(this DataRow x, string kol)
    {
        object cell = null;
        try { cell = x[kol]; }
        catch { }

        return cell;
    }

}
