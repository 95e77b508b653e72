/*
 * Static helpers fill, extend, trim and select items in Telerik RadCheckedDropDownList and
 * RadDropDownList controls, each acting only on the control passed in, with no shared state. Both
 * classes can refill a control from a SQL query, where each row's two named columns become an
 * item's Value and Text. Selecting by value or text differs between them: the checked list sets
 * Checked on every matching item and never clears other checks, while the plain list moves
 * SelectedIndex to the first match. The plain list can also be written to an XML-like string with
 * DajXML and reloaded from that tag layout with ZasilKontrolkeZXML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.WinControls.UI;
using System.Data.SqlClient;

namespace PomocneRad
{
    /// <summary>
    /// ComVisible(false) keeps this type hidden from COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PomocneCheckedDropDownList
    {
        /// <summary>
        /// Replaces all items with one item per result row, reading Value and Text through
        /// SqlDataHelper.GetString from the columns named by sValue and sName. myConn must already
        /// be open, since ExecuteReader throws on a closed connection; that error reaches the
        /// caller.
        /// </summary>
        public static void ZasilKontrolke(ref RadCheckedDropDownList Lista, SqlConnection myConn, string sSQL, string sValue = "Value", string sName = "Name")
        {
            // BeginUpdate holds back redrawing while the list is rebuilt; the finally block keeps
            // it paired with EndUpdate even when the query fails.
            Lista.BeginUpdate();
            try
            {
                if (Lista.Items.Count > 0)
                {
                    Lista.Items.Clear();
                }
                RadCheckedListDataItem li = null;
                using (SqlCommand cmd = new SqlCommand(sSQL, myConn))
                {
                    using (IDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            li = new RadCheckedListDataItem();
                            li.Value = SqlDataHelper.GetString(rdr, sValue);
                            li.Text = SqlDataHelper.GetString(rdr, sName);
                            Lista.Items.Add(li);
                        }
                    }
                }
            }
            finally
            {
                Lista.EndUpdate();
            }

        }
        /// <summary>
        /// This int overload has no catch, so a failure while adding reaches the caller, unlike the
        /// string overload below, which swallows it.
        /// </summary>
        public static void DodajElement(ref RadCheckedDropDownList Lista, int iValue, string sName, bool bChecked = false)
        {
            RadCheckedListDataItem li = null;
            li = new RadCheckedListDataItem();
            li.Value = iValue;
            li.Text = sName;
            li.Checked = bChecked;
            Lista.Items.Add(li);
        }
        public static void DodajElement(ref RadCheckedDropDownList Lista, string sValue, string sName, bool bChecked = false)
        {
            try
            {
                RadCheckedListDataItem li = null;
                li = new RadCheckedListDataItem();
                li.Value = sValue;
                li.Text = sName;
                li.Checked = bChecked;
                Lista.Items.Add(li);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// An out-of-range iWybrany throws in the indexer; the catch swallows it and the list stays
        /// unchanged.
        /// </summary>
        public static void UsunElement(ref RadCheckedDropDownList Lista, int iWybrany)
        {
            try
            {
                Lista.Items.Remove(Lista.Items[iWybrany]);
            }
            catch { }
        }
        /// <summary>
        /// Only sets Checked to true, so items not listed keep their state. ToList runs the filter
        /// before ForEach, so one Value that Convert.ToInt32 rejects aborts everything: with values
        /// "1", "2", "x" and iValues {2}, "x" throws during ToList and nothing is checked.
        /// </summary>
        public static void UstawWybrane(ref RadCheckedDropDownList Lista, int[] iValues)
        {
            try
            {
                // Cast gives access to Checked, which the filtered items need.
                Lista.Items
                .Where(z => iValues.Contains(Convert.ToInt32(z.Value)))
                .Cast<RadCheckedListDataItem>()
                .ToList()
                .ForEach(z => z.Checked = true);
            }
            catch { }
        }
        /// <summary>
        /// Matches on Value.ToString(); a null Value throws inside the filter and, as above, leaves
        /// every item unchecked.
        /// </summary>
        public static void UstawWybrane(ref RadCheckedDropDownList Lista, string[] iValues)
        {
            try
            {
                Lista.Items
                .Where(z => iValues.Contains(z.Value.ToString()))
                .Cast<RadCheckedListDataItem>()
                .ToList()
                .ForEach(z => z.Checked = true);
            }
            catch { }
        }
        /// <summary>
        /// Checks every item whose Value equals iValue, not only the first.
        /// </summary>
        public static void UstawWybrany(ref RadCheckedDropDownList Lista, int iValue)
        {
            try
            {
                Lista.Items
                .Where(z => Convert.ToInt32(z.Value) == iValue)
                .Cast<RadCheckedListDataItem>()
                .ToList()
                .ForEach(z => z.Checked = true);
            }
            catch { }
        }
        public static void UstawWybrany(ref RadCheckedDropDownList Lista, string sTekst)
        {
            try
            {
                Lista.Items
                .Where(z => z.Value.ToString() == sTekst)
                .Cast<RadCheckedListDataItem>()
                .ToList()
                .ForEach(z => z.Checked = true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Matches Text exactly, with case-sensitive comparison.
        /// </summary>
        public static void UstawWybranyT(ref RadCheckedDropDownList Lista, string sTekst)
        {
            try
            {
                Lista.Items
                .Where(z => z.Text == sTekst)
                .Cast<RadCheckedListDataItem>()
                .ToList()
                .ForEach(z => z.Checked = true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// With bPelny the Text must equal sTekst; otherwise a case-sensitive substring is enough,
        /// so an empty sTekst checks every item and a null one throws, which is swallowed.
        /// </summary>
        public static void UstawWybranyTekst(ref RadCheckedDropDownList Lista, string sTekst, bool bPelny = false)
        {
            if (bPelny)
            {
                UstawWybranyT(ref Lista, sTekst);
            }
            else
            {
                try
                {
                    Lista.Items
                    .Where(z => z.Text.Contains(sTekst))
                    .Cast<RadCheckedListDataItem>()
                    .ToList()
                    .ForEach(z => z.Checked = true);
                }
                catch (Exception)
                {
                }
            }

        }
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PomocneDropDownList
    {
        /// <summary>
        /// Same refill as the checked-list version; SelectedIndex is not set here.
        /// </summary>
        public static void ZasilKontrolke(ref RadDropDownList Lista, SqlConnection myConn, string sSQL, string sValue = "Value", string sName = "Name")
        {
            Lista.BeginUpdate();
            try
            {
                // Clearing happens inside the try, so a failed query leaves the list empty or only
                // partly filled; EndUpdate still runs and the error goes on to the caller.
                if (Lista.Items.Count > 0)
                {
                    Lista.Items.Clear();
                }

                RadListDataItem li = null;
                using (SqlCommand cmd = new SqlCommand(sSQL, myConn))
                {
                    using (IDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            li = new RadListDataItem();
                            li.Value = SqlDataHelper.GetString(rdr, sValue);
                            li.Text = SqlDataHelper.GetString(rdr, sName);
                            Lista.Items.Add(li);
                        }
                    }
                }
            }
            finally
            {
                Lista.EndUpdate();
            }

        }
        /// <summary>
        /// No catch here, so add failures reach the caller.
        /// </summary>
        public static void DodajElement(ref RadDropDownList Lista, int iValue, string sName)
        {
            RadListDataItem li = null;
            li = new RadListDataItem();
            li.Value = iValue;
            li.Text = sName;
            Lista.Items.Add(li);
        }
        public static void DodajElement(ref RadDropDownList Lista, string sValue, string sName)
        {
            try
            {
                RadListDataItem li = null;
                li = new RadListDataItem();
                li.Value = sValue;
                li.Text = sName;
                Lista.Items.Add(li);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Rebuilds instead of removing in place: every item except index iWybrany is copied to a
        /// temporary control, the list is cleared, and fresh items are added back. Only Value and
        /// Text survive. Items A, B, C with iWybrany 1 become A, C; an out-of-range index skips
        /// nothing and restores the same contents.
        /// </summary>
        public static void UsunElement(ref RadDropDownList Lista, int iWybrany)
        {
            //trzeba przepisac liste
            RadDropDownList ListaTemp = new RadDropDownList();
            RadListDataItem li = null;
            for (int i = 0; i < Lista.Items.Count; i++)
            {
                if (i != iWybrany)
                {
                    li = new RadListDataItem();
                    li.Value = Lista.Items[i].Value;
                    li.Text = Lista.Items[i].Text;
                    ListaTemp.Items.Add(li);
                }
            }
            Lista.Items.Clear();
            for (int i = 0; i < ListaTemp.Items.Count; i++)
            {
                li = new RadListDataItem();
                li.Value = ListaTemp.Items[i].Value;
                li.Text = ListaTemp.Items[i].Text;
                Lista.Items.Add(li);
            }
            // The temporary control served only as a holder for the copies.
            ListaTemp.Dispose();
        }
        /// <summary>
        /// Selects the first item whose Value converts to iValue; with no match the selection stays
        /// as it was. A non-numeric Value met before a match throws FormatException to the caller,
        /// and a null Value converts to 0.
        /// </summary>
        public static void UstawWybrany(ref RadDropDownList Lista, int iValue)
        {
            for (int i = 0; i < Lista.Items.Count; i++)
            {
                if (Convert.ToInt32(Lista.Items[i].Value) == iValue)
                {
                    Lista.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Convert.ToString turns a null Value into an empty string, so only an empty sTekst
        /// matches it.
        /// </summary>
        public static void UstawWybrany(ref RadDropDownList Lista, string sTekst)
        {
            for (int i = 0; i < Lista.Items.Count; i++)
            {
                if (Convert.ToString(Lista.Items[i].Value) == sTekst)
                {
                    Lista.SelectedIndex = i;
                    return;
                }
            }
        }
        public static void UstawWybranyT(ref RadDropDownList Lista, string sTekst)
        {
            for (int i = 0; i < Lista.Items.Count; i++)
            {
                if (Lista.Items[i].Text == sTekst)
                {
                    Lista.SelectedIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// bPelny picks exact or substring matching on Text; the first match wins, so items "Ala",
        /// "Ola" with sTekst "la" select index 0.
        /// </summary>
        public static void UstawWybranyTekst(ref RadDropDownList Lista, string sTekst, bool bPelny = false)
        {
            for (int i = 0; i < Lista.Items.Count; i++)
            {
                if (bPelny)
                {
                    if (Lista.Items[i].Text == sTekst)
                    {
                        Lista.SelectedIndex = i;
                        return;
                    }
                }
                else
                {
                    if (Lista.Items[i].Text.Contains(sTekst))
                    {
                        Lista.SelectedIndex = i;
                        return;
                    }
                }
            }

        }
        /// <summary>
        /// Rebuilds the list with one item per &lt;Wynik&gt; element. Each Value is a 1-based
        /// running counter, not the text inside &lt;Poz&gt;.
        /// </summary>
        public static void ZasilKontrolkeZXML(ref RadDropDownList Lista, string sWynikiXML)
        {
            Lista.BeginUpdate();
            Lista.Items.Clear();
            if (sWynikiXML.Length > 0)
            {
                string sTemp = sWynikiXML;
                RadListDataItem li = null;
                int iOdczytacPoz = 1;
                while (sTemp.Length > 0)
                {
                    // Parsing goes on only while "<Poz>" occurs after the start of the remaining
                    // text; once IndexOf returns -1, the loop ends.
                    if (sTemp.IndexOf("<Poz>") > 0)
                    {
                        //Badanie,wynik_lekarza
                        int p1 = sTemp.IndexOf("<Wynik>");
                        int p2 = sTemp.IndexOf("</Wynik>");
                        // 7 is the length of "<Wynik>", so the substring is exactly the text
                        // between the tags.
                        string sWynik = sTemp.Substring(p1 + 7, p2 - p1 - 7);
                        li = new RadListDataItem();
                        li.Value = iOdczytacPoz;
                        li.Text = sWynik;
                        Lista.Items.Add(li);
                        iOdczytacPoz++;
                        // 18 is the length of "</Wynik></Badanie>". For
                        // "<Badania><Badanie><Poz>5</Poz><Wynik>3.2</Wynik></Badanie></Badania>",
                        // one item (Value 1, Text "3.2") is added, sTemp becomes "</Badania>", and
                        // the next pass ends the loop.
                        sTemp = sTemp.Substring(p2 + 18);
                    }
                    else
                    {
                        sTemp = "";
                    }
                }

            }
            Lista.EndUpdate();
        }
        /// <summary>
        /// Writes one &lt;Badanie&gt; per item whose Text parses as a decimal, holding Value in
        /// &lt;Poz&gt; and the parsed number in &lt;Wynik&gt;; items that do not parse are left
        /// out.
        /// </summary>
        public static string DajXML(ref RadDropDownList ListaWyniki)
        {
            string sTemp = "<Badania>";
            if (ListaWyniki.Items.Count > 0)
            {
                for (int i = 0; i < ListaWyniki.Items.Count; i++)
                {
                    decimal iWynik = new decimal();//do sprawdzenia czy decimal - jest nr - inaczej blad
                    // TryParse uses the current culture, and string.Format writes the number back
                    // in that same culture.
                    if (Decimal.TryParse(ListaWyniki.Items[i].Text.ToString(), out iWynik))
                    {
                        // Placeholder {2} puts the text built so far first, so each new <Badanie>
                        // lands at the end in list order.
                        sTemp = string.Format("{2}<Badanie><Poz>{0}</Poz><Wynik>{1}</Wynik></Badanie>", ListaWyniki.Items[i].Value,
                        iWynik, sTemp);
                    }

                }
            }
            // The closing tag is always added, so an empty list yields "<Badania></Badania>".
            sTemp += "</Badania>";
            return sTemp;
        }
    }
}
