/*
 * Wraps one static connection to the InsERT Sfera API and offers helpers for products, their
 * features, groups and custom fields, price lists, customer orders, contractors and custom fields
 * on sales documents. UruchomSfere opens the handle kept in Sfera, and ZalogujOperatoraSfery then
 * logs in and loads the document configuration that order creation needs. Most other methods call
 * Sfera.PodajObiektTypu directly, so they assume both steps have succeeded. An order is built
 * across calls in the shared Zamowienie field: Zamowienie_Przygotuj, then Zamowienie_DodajPozycje
 * any number of times, then Zamowienie_Zapisz. Save errors are gathered through Rozszerzenia into
 * the static warning and error strings, which CzyscWarningiErrory resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using InsERT.Mox.DatabaseAccess;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.DaneDomyslne;
using InsERT.Moria.Fakturowanie;
using InsERT.Moria.Dokumenty;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.API.Logistyka;
using InsERT.Moria.API;
using InsERT.Moria.Slowniki;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.PolaWlasne;

namespace NexoHelperClass.Core
{
    /// <summary>
    /// All members are static, so the connection handle, the order in progress and the message
    /// strings are shared by every caller in the process.
    /// </summary>
    public static class NexoHelperClass
    {
         #region Definicje pól i właściwości
        /// <summary>
        /// These exception objects are created once and the same instance is thrown on every use,
        /// so each throw carries the same message.
        /// </summary>
        static Exception ExBrakSfery = new Exception("Nie można wykonać operacji, Sfera nie jest uruchomiona.");
        static Exception ExBrakTowaru = new Exception("Nie znaleziono towaru o takim ID.");
        static Exception ExBrakMagazynu = new Exception("Brak asortymentu na wybranaym magazynie lub nie ma magazynu o takim symbolu w nexo.");
        /// <summary>
        /// Zmienna zwierająca uchwyt do Sfery
        /// </summary>
        public static Uchwyt Sfera { get; set; }

        /// <summary>
        /// Set by PrzygotujPoUruchomieniu after a successful login. Zamowienie_Przygotuj reads its
        /// default order configuration from here, so it fails with a null reference if no login has
        /// happened.
        /// </summary>
        private static IKonfiguracje KonfiguracjeDokumentow = null;
        /// <summary>
        /// Zwraca zmienną zawierającą zamówienie utworzone w ostatnim wykonaniu metody Zamowienie_Przygotuj
        /// </summary>
        private static IZamowienieOdKlienta Zamowienie = null;

        /// <summary>
        /// Zwraca ciąg znaków składający się z warningów, które wygenerowały metody zmieniające dane towarów
        /// </summary>
        public static string warningi_DodawaniaProduktow { get; private set; }
        /// <summary>
        /// Zwraca ciąg znaków składający się z warningów, które wygenerowała metoda Kontrahent_DodajPodmiot
        /// </summary>
        public static string warningi_DodawaniaKontrahentow { get; private set; }
        /// <summary>
        /// Zwraca ciąg znaków składający się z errorów dodawania produktów
        /// </summary>
        public static string errory_DodawaniaProduktow { get; private set; }
        /// <summary>
        /// Zwraca ciąg znaków składający się z errorów zapisu
        /// </summary>
        public static string errory_DodawaniaKontrahentow { get; private set; }

        /// <summary>
        /// UruchomSfere sets this to 1900-01-01 before it connects. Both
        /// Towary_NajstarszaDataModyfikacji overloads return it when their query finds no rows.
        /// </summary>
        public static DateTime NajstarszaData { get; private set;  }

        #endregion

        #region Sfera

        /// <summary>
        /// Builds connection data for integrated or SQL Server authentication, connects with the UI
        /// disabled, and stores the resulting handle in Sfera. sSQLuser and sSQLPassword are read
        /// only when bAutentykacja is false. If any step fails, the handle is cleared and the
        /// exception is passed to the caller. A login through ZalogujOperatoraSfery must follow
        /// before documents can be created.
        /// </summary>
        public static void UruchomSfere(string sSerwer, string sBaza, bool bAutentykacja = true, string sSQLuser = "sa", string sSQLPassword = "")
        {
            // This is set before the try block, so the date holds even when the connection attempt
            // throws.
            NajstarszaData = new DateTime(1900, 1, 1);

            DanePolaczenia dp;
            try
            {
                // Any earlier handle is closed and cleared first. Only one connection is held at a
                // time, and Sfera stays null if the steps below throw.
                ZakonczSfere();

                if (bAutentykacja)
                {
                    // Ten sposób tworzenia podłączenia powoduje wyciągnięcie danych uwierzytelnienia z identyfikatora śrtodowiska uruchomieniowego operatora (użytkownika nexo).
                    dp = DanePolaczenia.Jawne(
                        serwerMSSQL: sSerwer, // Nazwa serwera baz danych SQL lub IP
                        nazwaBazyDanych: sBaza, // Nazwa bazy nexo
                        autoryzacjaIntegrowana: true
                        );
                }
                else
                {
                    // SQL Server authentication. The default user "sa" and an empty password apply
                    // unless the caller passes others.
                    dp = DanePolaczenia.Jawne(
                        serwerMSSQL: sSerwer, // Nazwa serwera baz danych SQL lub IP
                        nazwaBazyDanych: sBaza, // Nazwa bazy nexo
                        autoryzacjaIntegrowana: false,
                       sqlUsername: sSQLuser, // Nazwa użytkownika SQlServera
                       sqlPassword: sSQLPassword // Hasło użytkownika SQlServera
                       );
                }
                // Polacz returns the handle. It is assigned to Sfera only after Polacz returns, so
                // a failed connect leaves Sfera null.
                Sfera = new MenedzerPolaczen
                {
                    DostepDoUI = false //ustawienie wartości "false" spowoduje wczytanie modułu (Sfera) bez operacji zależnych od wyświetlania użytkownikowi komunikatów oraz import modułu graficznego tzw.. User interface.

                }.Polacz(dp, ProduktyCegielInsERT.SferaStandard); // Wskazanie platformy na jakiej pracować będzie aplikacja
            }
            catch (Exception e)
            {
                // Clears any handle so that CzySferaUruchomiona reports false after a failed
                // start.
                if (Sfera != null)
                    Sfera.Dispose();
                Sfera = null;
                dp = null;
                GC.Collect();
                // The caught exception is passed on to the caller unchanged in type and message.
                throw e;
            }
        }

        /// <summary>
        /// Logs in on an open Sfera. A false result or an exception on the first attempt triggers one
        /// retry, and a false result on that retry becomes an ArgumentException. Any failure
        /// disposes Sfera, so UruchomSfere must be called again before the next login.
        /// </summary>
        public static bool ZalogujOperatoraSfery(string sLogin, string sLoginPassword)
        {
            // This is only ever set to true. The method returns true or throws; it never returns
            // false.
            bool bret;
            if (Sfera != null)
            {
                try
                {
                    // The inner try turns a false login result into an ArgumentException and
                    // catches it, so a wrong login or password is always tried a second time.
                    try
                    {
                        if (!Sfera.ZalogujOperatora(sLogin, sLoginPassword))
                            throw new ArgumentException("Nieprawidłowa login lub hasło użytkownika.");
                    }
                    catch
                    {
                        // The second attempt is outside the inner try. Its false result or
                        // exception goes to the outer catch, which disposes the handle.
                        if (!Sfera.ZalogujOperatora(sLogin, sLoginPassword))
                        {
                            throw new ArgumentException("Nieprawidłowa login lub hasło użytkownika.");
                        }
                    }
                    // Document configuration is loaded only after a successful login.
                    // Zamowienie_Przygotuj needs it to create an order.
                    PrzygotujPoUruchomieniu();
                    bret = true;
                }
                catch (Exception e)
                {
                    Sfera.Dispose();
                    Sfera = null;
                    throw e;
                }
            }
            else
            {
                // Without a handle, the shared ExBrakSfery instance is thrown and nothing is
                // disposed.
                throw ExBrakSfery;
            }
            return bret;
        }

        /// <summary>
        /// Closes the connection and disposes the handle, ignoring any exception, and clears Sfera.
        /// </summary>
        public static void ZakonczSfere()
        {
            if (Sfera != null)
            {
                try
                {
                    // The field is checked again inside the try. The outer check already
                    // guarantees it is set at this point.
                    if (Sfera != null)
                    {
                        // The database connection from PodajPolaczenie is closed before the handle
                        // is disposed. An exception from either step is swallowed by the empty
                        // catch.
                        Sfera.PodajPolaczenie().Close();
                        Sfera.Dispose();

                    }
                }
                catch 
                {
                
                }
                // Cleared even when Close or Dispose threw, so the next UruchomSfere starts from
                // an empty field.
                Sfera = null;
            }
        }

        /// <summary>
        /// Sprawdza czy uchwyt do sfery jest nadany
        /// </summary>
        /// <returns>FALSE jeśli Sfera nie jest uruchomiona</returns>
        public static bool CzySferaUruchomiona()
        {
            // Only the field is checked. A failed start or a failed login has already cleared it,
            // so false is also returned in those cases.
            return Sfera != null;
        }

        #endregion

        #region Towary

        /// <summary>
        /// Called only from ZalogujOperatoraSfery after the operator has logged in.
        /// </summary>
        private static void PrzygotujPoUruchomieniu()
        {
            KonfiguracjeDokumentow = Sfera.PodajObiektTypu<IKonfiguracje>();
        }

        /// <summary>
        /// Resets all four message strings to empty. The feature, group and custom-field methods
        /// append with +=, so without this call their messages pile up across calls.
        /// Towar_DodajZmienVAT and Kontrahent_DodajPodmiot overwrite their strings instead.
        /// </summary>
        public static void CzyscWarningiErrory()
        {
            warningi_DodawaniaKontrahentow = "";
            warningi_DodawaniaProduktow = "";
            errory_DodawaniaKontrahentow = "";
            errory_DodawaniaProduktow = "";
        }

        /// <summary>
        /// Returns the quantity in IloscDostepna for product idTw in the warehouse with symbol
        /// symbolMagazynu and gives the product name through nazwa. A service returns -1 with an
        /// empty name. A product with no stock records returns 0. An unknown id throws
        /// ExBrakTowaru. Stock records that exist but include none for the given warehouse throw
        /// ExBrakMagazynu.
        /// </summary>
        public static decimal Towar_PobierzStan(int idTw, string symbolMagazynu, out string nazwa)
        {
            IAsortymenty wbAsortyment = Sfera.PodajObiektTypu<IAsortymenty>();
            try
            {
                // FirstOrDefault gives null for an unknown id, which leads to the ExBrakTowaru
                // branch.
                var towar = wbAsortyment.Dane.Wszystkie().Where(a => a.Id == idTw).FirstOrDefault();
                if (towar == null)
                    throw ExBrakTowaru;
                else
                {
                    if (!towar.Rodzaj.CzyUsluga())
                    {
                        nazwa = towar.Nazwa;

                        // A product never stocked anywhere returns 0, while a missing warehouse
                        // among existing records throws. Callers can tell the two cases apart this
                        // way.
                        if (towar.StanyMagazynowe.Count > 0)
                        {
                            var stan = towar.StanyMagazynowe.Where(s => s.Magazyn.Symbol == symbolMagazynu).FirstOrDefault();
                            if (stan == null)
                                throw ExBrakMagazynu;

                            // If several stock records share the symbol, the first one found is
                            // used.
                            return stan.IloscDostepna;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        nazwa = "";
                        return -1;
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception from the lookup, including the two shared ones, is passed on to
                // the caller.
                throw e;
            }
        }

        /// <summary>
        /// Makes the unit with symbol jm the product's base unit. An empty jm becomes "szt". A
        /// missing unit is created with that symbol as both symbol and name. Only the in-memory
        /// product is changed, so the caller must save it.
        /// </summary>
        private static void Towar_DodajZmienJM(IAsortyment towar, string jm)
        {
            if (jm == "")
                jm = "szt";

            IJednostkiMiar wbJednostki = Sfera.PodajObiektTypu<IJednostkiMiar>();
            // The unit is looked up by the symbol after the empty-to-"szt" substitution.
            var odnaleziona = wbJednostki.Znajdz(jm);
            if (odnaleziona == null)
            {
                using (var nowa = wbJednostki.Utworz())
                {
                    nowa.Dane.Symbol = jm;
                    nowa.Dane.Nazwa = jm;
                    // Newly created units get precision 0.
                    nowa.Dane.Precyzja = 0;

                    if (nowa.Zapisz())
                    {
                        towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(nowa.Dane);
                    }
                    else
                    {
                        // If the new unit cannot be saved, the default Sztuka unit is used
                        // instead, so the product still ends up with a base unit.
                        towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(wbJednostki.DaneDomyslne.Sztuka);
                        Rozszerzenia.WypiszBledy(nowa);
                        // The collected errors are cleared without being copied into any warning
                        // string, so this failure leaves no message for the caller.
                        Rozszerzenia.bledy = null;
                    }
                }
            }
            else
            {
                // A product with no base unit gets the found one. A product whose base unit has a
                // different Id gets it replaced. A product whose base unit already has the same Id
                // is left unchanged.
                if (towar.JednostkiMiary.PobierzPodstawowaJednostkaMiary() == null)
                {
                    towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(odnaleziona.Dane);
                }
                else
                {
                    var podstawowaJM = towar.JednostkiMiary.PobierzPodstawowaJednostkaMiary().JednostkaMiary;

                    if (odnaleziona.Dane.Id != podstawowaJM.Id)
                    {
                        towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(odnaleziona.Dane);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts the rate either as a fraction or as a percent, since values below 1 are
        /// multiplied by 100. Decimal keeps scale, so 0.23 becomes 23.00, formats as "23.00" or
        /// "23,00" and ends as symbol "23". An input of 23 gives "23" directly, 0.05 gives "5", and
        /// 0.5 gives "50,0" because only ",00" is stripped. An input of exactly 1 stays 1 and gives
        /// "1".
        /// </summary>
        private static void Towar_DodajZmienVAT(IAsortyment towar, decimal vat)
        {
            if (vat < 1)
                vat = vat * 100;

            string vatSymbol = vat.ToString();
            // Turning the decimal point into a comma makes the symbol the same whichever decimal
            // separator the current culture uses in ToString.
            vatSymbol = vatSymbol.Replace(".", ",");
            vatSymbol = vatSymbol.Replace(",00", "");

            IStawkiVat wbStawki = Sfera.PodajObiektTypu<IStawkiVat>();
            var odnaleziona = wbStawki.Znajdz(vatSymbol);
            // An existing rate is set as both the sale rate and the purchase rate.
            if (odnaleziona != null)
            {
                towar.Dane.StawkaVatSprzedaz = odnaleziona.Dane;
                towar.Dane.StawkaVatKupno = odnaleziona.Dane;
            }
            else
            {
                try
                {
                    odnaleziona = wbStawki.Utworz();

                    odnaleziona.Dane.Symbol = vatSymbol;
                    odnaleziona.Dane.Nazwa = "Stawka VAT " + vatSymbol + "%";
                    // The stored rate is a fraction again, so symbol "23" stores 0.23.
                    odnaleziona.Dane.Stawka = vat / 100;

                    if (odnaleziona.Zapisz())
                    {
                        // A newly created rate is set only as the sale rate. The purchase rate
                        // keeps its earlier value.
                        towar.Dane.StawkaVatSprzedaz = odnaleziona.Dane;
                        odnaleziona.Dispose();
                    }
                    else
                    {
                        Rozszerzenia.WypiszBledy(odnaleziona);
                        // This assignment replaces any earlier text in warningi_DodawaniaProduktow
                        // instead of appending to it.
                        warningi_DodawaniaProduktow = "Błąd przy tworzeniu Stawka Vat Sprzedaży (" + vatSymbol + ") - " + Rozszerzenia.getBledy();
                        Rozszerzenia.bledy = null;
                        odnaleziona.Dispose();
                    }
                }
                catch (Exception)
                {
                    // On any exception while creating the rate, the sale rate becomes the default
                    // Stawka23, and the warning text is replaced with a note naming the symbol.
                    towar.Dane.StawkaVatSprzedaz = wbStawki.DaneDomyslne.Stawka23;
                    warningi_DodawaniaProduktow = "Nie udało się odczytać poprawnie wartości stawki VAT " + vatSymbol + ", ustawiono domyślną.\n";
                }
            }
        }

        /// <summary>
        /// Returns the product name, or an empty string when no product has that id.
        /// </summary>
        public static String Towar_PobierzNazwe(int idAsortymentu)
        {
            IAsortymenty wbAsortyment;
            wbAsortyment = Sfera.PodajObiektTypu<IAsortymenty>();
            InsERT.Moria.ModelDanych.Asortyment asortyment = wbAsortyment.Dane.Wszystkie().Where(a => a.Id == idAsortymentu).FirstOrDefault(); // Pobranie dokumentu z listy.
            if (asortyment != null)
                return asortyment.Nazwa;
            else
                return "";
        }

        #region Cechy

        /// <summary>
        /// Returns the ids of products that carry feature idCechy. With listaPrzeslana, only ids
        /// found in that list are kept, in the feature's own order. For example, feature products
        /// 1, 2, 3 and a list {2, 5} give {2}. An unknown feature id gives an empty list rather
        /// than null.
        /// </summary>
        public static List<Int32> Towary_PobierzTowaryZCecha(Int32 idCechy, List<Int32> listaPrzeslana = null)
        {
            var cecha = Sfera.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().Where(ca => ca.Id == idCechy).FirstOrDefault();
            var towaryListOut = new List<Int32>();
            
            if (cecha != null)
            {
                var towaryZCechy = cecha.Asortymenty;

                //Jeżeli lista nie została przesłana to dodaj wszystkie z cechy
                if (listaPrzeslana == null)
                {
                    towaryListOut = towaryZCechy.Select(t => t.Id).ToList<Int32>();
                }
                else //Dodaj tylko towary, które są na przesłanej liście
                {
                    towaryListOut = towaryZCechy.Where(asor => listaPrzeslana.Contains(asor.Id)).Select(t => t.Id).ToList<Int32>();
                }
            }
            return towaryListOut;
        }

        #endregion

        #region Grupy

        /// <summary>
        /// Works like Towary_PobierzTowaryZCecha but for group idGrupy: every product id in the
        /// group, or only those also in listaPrzeslana. An unknown group gives an empty list.
        /// </summary>
        public static List<Int32> Towary_PobierzTowaryZGrupa(Int32 idGrupy, List<Int32> listaPrzeslana = null)
        {
            var grupa = Sfera.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().Where(g => g.Id == idGrupy).FirstOrDefault();

            var towaryListOut = new List<Int32>();


            if (grupa != null)
            {
                var towaryZGrupy = grupa.Asortymenty;

                //Jeżeli lista nie została przesłana to dodaj wszystkie z grupy
                if (listaPrzeslana == null)
                {
                    towaryListOut = towaryZGrupy.Select(t => t.Id).ToList<Int32>();
                }
                else //Dodaj tylko towary, które są na przesłanej liście
                {
                    towaryListOut = towaryZGrupy.Where(asor => listaPrzeslana.Contains(asor.Id)).Select(t => t.Id).ToList<Int32>();
                }
            }
            return towaryListOut;
        }

        #endregion

        /// <summary>
        /// Attaches the feature named wartoscCechy to the product and creates the feature if it
        /// does not exist. Returns -1 when the product is missing or its save fails. Save errors go
        /// to errory_DodawaniaProduktow.
        /// </summary>
        public static Int32 Towary_DodajCeche(int idAsortymentu, String wartoscCechy)
        {
            IAsortymenty wbAsortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            InsERT.Moria.ModelDanych.Asortyment asortyment = wbAsortymenty.Dane.Wszystkie()
                                                .Where(a => a.Id == idAsortymentu)
                                                .FirstOrDefault(); // Pobranie dokumentu z listy.

            if (asortyment == null)
                return -1;

            // Znajdz opens an editable entity for the data row. It is disposed on both the success
            // path and the failure path below.
            IAsortyment IA = wbAsortymenty.Znajdz(asortyment);

            ICechyAsortymentu wbCechy = Sfera.PodajObiektTypu<ICechyAsortymentu>();

            var cecha = wbCechy.Znajdz(wartoscCechy);
            if (cecha != null)
            {
                IA.Dane.Cechy.Add(cecha.Dane);
            }
            else
            {
                cecha = wbCechy.Utworz();
                cecha.Dane.Nazwa = wartoscCechy;

                if (!cecha.Zapisz())
                {
                    Rozszerzenia.WypiszBledy(cecha);

                    // A failure to create the feature goes to the warnings, not the errors. The
                    // product is still saved, without the feature.
                    warningi_DodawaniaProduktow += Rozszerzenia.getBledy() + "\n";
                    cecha.Dispose();
                }
                else
                {
                    IA.Dane.Cechy.Add(cecha.Dane);
                    cecha.Dispose();
                }
            }

            if (!IA.Zapisz())
            {
                Rozszerzenia.WypiszBledy(IA);
                errory_DodawaniaProduktow += Rozszerzenia.getBledy() + "\n";
                IA.Dispose();
                return -1;
            }
            else
            {
                IA.Dispose();
                // The Id is read from the feature's data object after the feature entity has been
                // disposed.
                return cecha.Dane.Id;
            }
        }

        /// <summary>
        /// Sets the product's group to the group named nazwaGrupy and creates the group if no group
        /// has that name. Returns the group's Id, or -1 when the product does not exist or its save
        /// fails. Group creation errors go to the warnings and product save errors to
        /// errory_DodawaniaProduktow.
        /// </summary>
        public static Int32 Towary_DodajGrupe(int idAsortymentu, String nazwaGrupy)
        {
            IAsortymenty wbAsortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            InsERT.Moria.ModelDanych.Asortyment asortyment = wbAsortymenty.Dane.Wszystkie()
                                                .Where(a => a.Id == idAsortymentu)
                                                .FirstOrDefault(); // Pobranie dokumentu z listy.

            if (asortyment == null)
                return -1;

            IAsortyment IA = wbAsortymenty.Znajdz(asortyment);

            IGrupyAsortymentu wbGrupy = Sfera.PodajObiektTypu<IGrupyAsortymentu>();

            var grupa = wbGrupy.Znajdz(nazwaGrupy);
            if (grupa != null)
            {
                // A product holds one group, so this replaces any group it had before.
                IA.Dane.Grupa = grupa.Dane;
            }
            else
            {
                grupa = wbGrupy.Utworz();
                grupa.Dane.Nazwa = nazwaGrupy;

                if (!grupa.Zapisz())
                {
                    Rozszerzenia.WypiszBledy(grupa);

                    // If the new group cannot be saved, the product keeps its old group but is
                    // still saved below.
                    warningi_DodawaniaProduktow += Rozszerzenia.getBledy() + "\n";
                    grupa.Dispose();
                }
                else
                {
                    IA.Dane.Grupa = grupa.Dane;
                    grupa.Dispose();
                }
            }

            if (!IA.Zapisz())
            {
                Rozszerzenia.WypiszBledy(IA);
                errory_DodawaniaProduktow += Rozszerzenia.getBledy() + "\n";
                IA.Dispose();
                return -1;
            }
            else
            {
                IA.Dispose();
                return grupa.Dane.Id;
            }
        }

        /// <summary>
        /// Writes wartosc into custom field numerPW of the product. Returns numerPW after a
        /// successful save, or -1 when the product does not exist or its save fails. A number
        /// outside 1 to 8 changes no field, but the product is still saved and the number is
        /// returned.
        /// </summary>
        public static Int32 Towary_DodajWartoscPwTowaru(int idAsortymentu, Int32 numerPW, String wartosc)
        {
            IAsortymenty wbAsortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            InsERT.Moria.ModelDanych.Asortyment asortyment = wbAsortymenty.Dane.Wszystkie()
                                                .Where(a => a.Id == idAsortymentu)
                                                .FirstOrDefault(); // Pobranie dokumentu z listy.

            if (asortyment == null)
                return -1;

            IAsortyment IA = wbAsortymenty.Znajdz(asortyment);

            switch (numerPW)
            {
                case 1:
                    IA.Dane.PolaWlasne.PoleWlasne1 = wartosc;break;
                case 2:
                    IA.Dane.PolaWlasne.PoleWlasne2 = wartosc; break;
                case 3:
                    IA.Dane.PolaWlasne.PoleWlasne3 = wartosc; break;
                case 4:
                    IA.Dane.PolaWlasne.PoleWlasne4 = wartosc; break;
                case 5:
                    IA.Dane.PolaWlasne.PoleWlasne5 = wartosc; break;
                case 6:
                    IA.Dane.PolaWlasne.PoleWlasne6 = wartosc; break;
                case 7:
                    IA.Dane.PolaWlasne.PoleWlasne7 = wartosc; break;
                case 8:
                    IA.Dane.PolaWlasne.PoleWlasne8 = wartosc; break;
            }

            // Save errors are appended to errory_DodawaniaProduktow, each followed by a newline.
            if (!IA.Zapisz())
            {
                Rozszerzenia.WypiszBledy(IA);
                errory_DodawaniaProduktow += Rozszerzenia.getBledy() + "\n";
                IA.Dispose();
                return -1;
            }
            else
            {
                IA.Dispose();
                return numerPW;
            }
        }

        /// <summary>
        /// Returns an id and name pair for every product feature. Without a handle it throws
        /// instead of returning an empty list.
        /// </summary>
        public static List<subCecha> Towary_PobierzNazwyCech()
        {
            List<subCecha> lista = new List<subCecha>();
            if (Sfera != null)
            {
                foreach (var cecha in Sfera.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie())
                {
                    lista.Add(new subCecha(cecha.Id, cecha.Nazwa));
                }
                return lista;
            }else
                throw new Exception("Nie można pobrać Cech, ponieważ Sfera nie jest uruchomiona");
            
        }

        /// <summary>
        /// Returns an id and name pair for every product group. Without a handle it throws.
        /// </summary>
        public static List<subGrupa> Towary_PobierzNazwyGrup()
        {
            List<subGrupa> lista = new List<subGrupa>();
            if (Sfera != null)
            {
                foreach (var grupa in Sfera.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie())
                {
                    lista.Add(new subGrupa(grupa.Id, grupa.Nazwa));
                }
                return lista;
            }
            else
                throw new Exception("Nie można pobrać Cech, ponieważ Sfera nie jest uruchomiona");

        }

        /// <summary>
        /// Returns the field names of the simple custom fields defined for products, in the order
        /// PobierzProstePolaWlasne gives them.
        /// </summary>
        public static List<String> Towary_PobierzNazwyPW()
        {
            return Sfera.PodajObiektTypu<IPolaWlasne>()
                .PobierzProstePolaWlasne<InsERT.Moria.ModelDanych.Asortyment>().Select(pw => pw.NazwaPola).ToList<String>();

        }

        /// <summary>
        /// Collects the non-null values of product custom field numerPW. Each entry has ID set to
        /// numerPW and Nazwa set to the value, and Distinct is applied before the list is built. A
        /// number outside 1 to 8 gives an empty list.
        /// </summary>
        public static List<subPW> Towary_PobierzWszystkieWartosciDlaPW(int numerPW)
        {
            IAsortymenty wbAsortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            var listaOut = new List<subPW>();

            switch (numerPW)
            {
                case 1: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne1 != null).Select(tw => new subPW() { ID = 1, Nazwa = tw.PolaWlasne.PoleWlasne1 }).Distinct().ToList<subPW>(); break;
                case 2: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne2 != null).Select(tw => new subPW() { ID = 2, Nazwa = tw.PolaWlasne.PoleWlasne2 }).Distinct().ToList<subPW>(); break;
                case 3: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne3 != null).Select(tw => new subPW() { ID = 3, Nazwa = tw.PolaWlasne.PoleWlasne3 }).Distinct().ToList<subPW>(); break;
                case 4: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne4 != null).Select(tw => new subPW() { ID = 4, Nazwa = tw.PolaWlasne.PoleWlasne4 }).Distinct().ToList<subPW>(); break;
                case 5: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne5 != null).Select(tw => new subPW() { ID = 5, Nazwa = tw.PolaWlasne.PoleWlasne5 }).Distinct().ToList<subPW>(); break;
                case 6: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne6 != null).Select(tw => new subPW() { ID = 6, Nazwa = tw.PolaWlasne.PoleWlasne6 }).Distinct().ToList<subPW>(); break;
                case 7: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne7 != null).Select(tw => new subPW() { ID = 7, Nazwa = tw.PolaWlasne.PoleWlasne7 }).Distinct().ToList<subPW>(); break;
                case 8: listaOut = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne8 != null).Select(tw => new subPW() { ID = 8, Nazwa = tw.PolaWlasne.PoleWlasne8 }).Distinct().ToList<subPW>(); break;
            }
            return listaOut;
        }

        /// <summary>
        /// Returns the ids of products whose custom field nrPW equals wartoscPW. With
        /// listaPrzeslana, the result follows that list's order and repeats: matches {4, 7} and a
        /// list {7, 9, 4, 7} give {7, 4, 7}. A number outside 1 to 8 matches nothing, so filtering
        /// with a list then gives an empty result.
        /// </summary>
        public static List<Int32> Towary_PobierzTowaryZPW(Int32 nrPW, String wartoscPW, List<Int32> listaPrzeslana = null)
        {
            IAsortymenty wbAsortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            var listaTw = new List<Int32>();

            switch (nrPW)
            {
                case 1: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne1 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 2: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne2 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 3: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne3 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 4: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne4 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 5: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne5 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 6: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne6 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 7: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne7 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
                case 8: listaTw = wbAsortymenty.Dane.Wszystkie().Where(tw => tw.PolaWlasne.PoleWlasne8 == wartoscPW).Select(tw => tw.Id).ToList<int>(); break;
            }

            if (listaPrzeslana != null)
            {
                listaTw = listaPrzeslana.Where(lp => listaTw.Contains(lp)).ToList<int>();
            }

            return listaTw;
        }

        #endregion

        #region Nazwy Cennik

        /// <summary>
        /// Lists the base price lists (Bazowy true) by id and title. A fixed entry with ID 999 and
        /// name "Ewidencyjna" is always appended after them.
        /// </summary>
        public static List<subNexoPoziomCenowy> Towary_PobierzNazwyCen()
        {
            var lista = Sfera.PodajObiektTypu<ICenniki>().Dane.Wszystkie().Where( c => c.Bazowy == true).Select( c => new subNexoPoziomCenowy() {ID = c.Id, Nazwa = c.Tytul }).ToList<subNexoPoziomCenowy>();
            lista.Add(new subNexoPoziomCenowy() { ID = 999, Nazwa = "Ewidencyjna" });
            return lista;
        }

        #endregion

        #region Najstarszy towar

        /// <summary>
        /// Runs raw SQL for the given product ids, sorted by Naglowek_Zmieniono descending, and
        /// reads only the first row, so the result is the largest of those dates. For ids {3, 5}
        /// the filter is "WHERE ID IN (3,5)". No matching rows give NajstarszaData. Any exception
        /// inside the try is printed to the console, and the method then returns the current time.
        /// </summary>
        public static DateTime Towary_NajstarszaDataModyfikacji(List<int> idiki)
        {
            // DateTime.Now stays the result when the query throws, for example when an empty list
            // produces "IN ()".
            DateTime dtCzas = DateTime.Now;

            // The connection is created outside the try, so a failure to open it reaches the
            // caller. The using block disposes the connection on every path.
            using (DbConnection con = Sfera.PodajObiektTypu<IDbConnectionFactory>()
                                .CreateConnection(DbConnectionFlags.Open))
            {
                string sqlQuery = "SELECT Naglowek_Zmieniono FROM " 
                    + "ModelDanychContainer.Asortymenty " 
                    + "WHERE ID IN (" + string.Join(",", idiki) + ") "
                    + "ORDER BY Naglowek_Zmieniono DESC;";
                try
                {
                    using (DbCommand com = con.CreateCommand())
                    {
                        com.CommandText = sqlQuery;
                        // The factory has already opened the connection; opening it again throws.
                        if (con.State != ConnectionState.Open)
                            con.Open();

                        using (DbDataReader reader = com.ExecuteReader())
                        {
                            // HasRows false means none of the ids exist, and that case returns
                            // NajstarszaData rather than the current time.
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    // The direct cast needs the column to come back as DateTime. A
                                    // database null makes it throw, and the catch then leaves
                                    // DateTime.Now.
                                    dtCzas = (DateTime)reader[0];
                                }
                            }
                            else
                                dtCzas = NajstarszaData;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Errors are only written to the console. The caller cannot tell a failure
                    // from a genuine current date.
                    Console.WriteLine("Wystapił błąd:\n{0}", exception.Message);
                }
            }
            return dtCzas;
        }

        /// <summary>
        /// Single-id form of the query above. The id is put into the SQL text, and the same rules
        /// apply: no row gives NajstarszaData and an exception gives the current time.
        /// </summary>
        public static DateTime Towary_NajstarszaDataModyfikacji(int idAsortymentu)
        {
            DateTime dtCzas = DateTime.Now;

            using (DbConnection con = Sfera.PodajObiektTypu<IDbConnectionFactory>()
                                .CreateConnection(DbConnectionFlags.Open))
            {
                string sqlQuery = "SELECT Naglowek_Zmieniono FROM ModelDanychContainer.Asortymenty WHERE ID = " + idAsortymentu  + " ORDER BY Naglowek_Zmieniono DESC;";
                try
                {
                    using (DbCommand com = con.CreateCommand())
                    {
                        com.CommandText = sqlQuery;
                        // The factory has already opened the connection; opening it again throws.
                        if (con.State != ConnectionState.Open)
                            con.Open();

                        using (DbDataReader reader = com.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    // The value makes a round trip through text. ToString and
                                    // DateTime.Parse both use the current culture, and a database
                                    // null gives an empty string, which Parse rejects, so the
                                    // catch applies.
                                    dtCzas = DateTime.Parse(reader[0].ToString());
                                }
                            }
                            else
                                dtCzas = NajstarszaData;
                        }
                    }
                }
                catch (Exception exception)
                {
                    Console.WriteLine("Wystąpił błąd:\n{0}", exception.Message);
                }
            }
            return dtCzas;
        }

        #endregion

        #region Towary - metody pomocnicze

        /// <summary>
        /// Finds one product by the field chosen in parametry. The Symbol, Nazwa and KodKreskowy
        /// branches compare against pozycja.KodTowaru, pozycja.Nazwa and pozycja.KodKreskowy, and
        /// the SymbolDostawcy branch compares the supplier symbol against pozycja.KodKreskowy. No
        /// match returns null. More than one match makes SingleOrDefault throw, and that is
        /// rethrown as an Exception naming the field.
        /// </summary>
        public static Asortyment Asortyment_Szukaj(SubObjects.SubPozycja pozycja, NexoRozpoznajTowarPo parametry = NexoRozpoznajTowarPo.Symbol)
        {
            IAsortymenty asortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            Asortyment asortyment = null;

            try
            {
                switch (parametry)
                {
                    case NexoRozpoznajTowarPo.Symbol:
                        asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.Symbol == pozycja.KodTowaru); break;
                    case NexoRozpoznajTowarPo.Nazwa:
                        asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.Nazwa == pozycja.Nazwa); break;
                    case NexoRozpoznajTowarPo.KodKreskowy:
                        // The barcode is reached through the base unit's primary barcode.
                        asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == pozycja.KodKreskowy); break;
                    case NexoRozpoznajTowarPo.SymbolDostawcy:
                        asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.DaneAsortymentuDostawcyPodstawowego.Symbol == pozycja.KodKreskowy); break;
                }
            }
            catch (InvalidOperationException)
            {
                throw new Exception("Niejednoznaczne dopasowanie asortymentu po polu " + parametry.ToString());
            }

            return asortyment;
        }

        /// <summary>
        /// Same matching as the overload above, using the single key sKlucz for every field.
        /// Nothing catches the exception here, so several matches raise InvalidOperationException
        /// directly. Zamowienie_DodajPozycje uses this overload with the symbol.
        /// </summary>
        public static Asortyment Asortyment_Szukaj(string sKlucz, NexoRozpoznajTowarPo parametry = NexoRozpoznajTowarPo.Symbol)
        {
            IAsortymenty asortymenty = Sfera.PodajObiektTypu<IAsortymenty>();
            Asortyment asortyment = null;

            switch (parametry)
            {
                case NexoRozpoznajTowarPo.Symbol:
                    asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.Symbol == sKlucz); break;
                case NexoRozpoznajTowarPo.Nazwa:
                    asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.Nazwa == sKlucz); break;
                case NexoRozpoznajTowarPo.KodKreskowy:
                    asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == sKlucz); break;
                case NexoRozpoznajTowarPo.SymbolDostawcy:
                    asortyment = asortymenty.Dane.Wszystkie().SingleOrDefault(x => x.DaneAsortymentuDostawcyPodstawowego.Symbol == sKlucz); break;
            }

            return asortyment;
        }

        #endregion

        #region Zamówienia

        /// <summary>
        /// Starts a new order in the shared Zamowienie field. It finds the buyer by NIP and adds
        /// the buyer when missing, updates the buyer's data, then creates the order from the
        /// default configuration. It fills the date, buyer, external number and notes. A warehouse
        /// symbol or category name is applied only when non-empty and found; an unknown one is
        /// skipped silently. The order is not saved here: Zamowienie_Zapisz does that.
        /// </summary>
        public static void Zamowienie_Przygotuj(SubObjects.SubDokument preZam, string sMagazyn = "", string sKategoria = "")
        {
            // This NIP search throws when the buyer's NIP is empty or when several contractors
            // share it.
            Podmiot znaleziony = Kontrahent_ZnajdzKontrahenta(preZam.Nabywca, NexoRozpoznajKontrahentaPo.NIP);
            int idKh = znaleziony != null ? znaleziony.Id : -1;

            if (idKh < 0)
            {
                // If the contractor cannot be added, the exception text includes the save error
                // message from Kontrahent_DodajPodmiot.
                if (Kontrahent_DodajPodmiot(preZam.Nabywca) == false)
                {
                    throw new Exception("Błąd, ponieważ nie można było dodać kontrahenta:\n\n" + warningi_DodawaniaKontrahentow);
                }
            }

            // The newly added contractor is searched for again to get its Id. If it is still not
            // found, idKh stays -1 and the order gets a null buyer.
            if (idKh < 0)
            {
                znaleziony = Kontrahent_ZnajdzKontrahenta(preZam.Nabywca, NexoRozpoznajKontrahentaPo.NIP);
                idKh = znaleziony != null ? znaleziony.Id : -1;
            }

            // Runs for existing and new contractors alike and overwrites their data from
            // preZam.Nabywca, including house and flat numbers that Kontrahent_DodajPodmiot does
            // not set. Its boolean result is not checked.
            Klient_Aktualizuj(idKh, preZam.Nabywca);
            Podmiot podmiot = Sfera.PodajObiektTypu<IPodmioty>().Dane.Wszystkie().Where(p => p.Id == idKh).FirstOrDefault();


            // An order prepared earlier and not saved is released before it is replaced.
            if (Zamowienie != null)
                Zamowienie.Dispose();
            // Needs KonfiguracjeDokumentow, which exists only after ZalogujOperatoraSfery has
            // succeeded.
            Zamowienie = Sfera.PodajObiektTypu<IZamowieniaOdKlientow>().Utworz(KonfiguracjeDokumentow.DaneDomyslne.ZamowienieOdKlienta);
            // A missing issue date falls back to today's date.
            Zamowienie.Dane. DataWprowadzenia = preZam.DataWystawienia ?? DateTime.Today;
            Zamowienie.Dane.Podmiot = podmiot;
            Zamowienie.Dane.NumerZewnetrzny = preZam.OrgNumerDokumentu;
            Zamowienie.Dane.Uwagi = preZam.Uwagi;  

            // The default empty string skips the warehouse lookup, so the order keeps whatever
            // warehouse the configuration set.
            if(sMagazyn.Length>0)
            {
                InsERT.Moria.ModelDanych.Magazyn MG = Sfera.PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Where(m => m.Symbol == sMagazyn).FirstOrDefault();
                if (MG != null)
                {
                    Zamowienie.Dane.Magazyn = MG;
                }
            }

            if (sKategoria.Length > 0)
            {
                // The category is matched by its exact name. The "brak" entry that
                // LadujKategorieDokumentow adds to its list matches nothing here unless a category
                // with that name exists.
                KategoriaDokumentu kat = Sfera.PodajObiektTypu<IKategorieDokumentow>().Dane.Wszystkie().Where( k => k.Nazwa == sKategoria).FirstOrDefault();
                if(kat != null)
                {
                    Zamowienie.Dane.KategoriaDokumentu = kat;
                }
            }
            
        }

        /// <summary>
        /// Adds a line for the product whose symbol equals pozycja.KodTowaru, with pozycja.Ilosc in
        /// the product's sales unit, then sets the gross price after discount on the new line. An
        /// unknown symbol adds nothing and raises no error. Several products with the same symbol
        /// make the lookup throw.
        /// </summary>
        public static void Zamowienie_DodajPozycje(SubObjects.SubPozycja pozycja)
        {
            if (Zamowienie == null)
                throw new Exception("Nie można dodać pozycji do zamówienia, ponieważ nie zostało poprawnie utworzone.");

            Asortyment znaleziony = Asortyment_Szukaj(pozycja.KodTowaru, NexoRozpoznajTowarPo.Symbol);
            int idTw = znaleziony != null ? znaleziony.Id : -1;

            if (idTw > 0)
            {
                // The product row is read again by Id, because Dodaj takes the data row.
                InsERT.Moria.ModelDanych.Asortyment asor = Sfera.PodajObiektTypu<IAsortymenty>()
                                        .Dane.Wszystkie()
                                        .Where(a => a.Id == idTw)
                                        .FirstOrDefault();


                // Dodaj returns the new line, and the price is set on it right away.
                Zamowienie.Pozycje
                    .Dodaj(asor, pozycja.Ilosc, asor.JednostkaSprzedazy)
                    .Cena.BruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
            }
        }

        /// <summary>
        /// Adds a line by product id with a whole-number quantity and a unit gross price after
        /// discount. An id of 0 or less is skipped silently. A positive id that matches no product
        /// leaves asor null, so reading JednostkaSprzedazy throws.
        /// </summary>
        public static void Zamowienie_DodajPozycje(int idAsortymentu, int ilosc, decimal cenaBruttoJm)
        {
            if (Zamowienie == null)
                throw new Exception("Nie można dodać pozycji do zamówienia, ponieważ nie zostało poprawnie utworzone.");


            if (idAsortymentu > 0)
            {
                InsERT.Moria.ModelDanych.Asortyment asor = Sfera.PodajObiektTypu<IAsortymenty>()
                                        .Dane.Wszystkie()
                                        .Where(a => a.Id == idAsortymentu)
                                        .FirstOrDefault();


                Zamowienie.Pozycje
                    .Dodaj(asor, ilosc, asor.JednostkaSprzedazy)
                    .Cena.BruttoPoRabacie = cenaBruttoJm;
            }
        }

        /// <summary>
        /// Saves the order built by Zamowienie_Przygotuj and returns its database Id. A failed save
        /// gathers the errors into the exception message. The order is disposed whether the save
        /// fails or succeeds. Calling this before any Zamowienie_Przygotuj throws a null reference.
        /// </summary>
        public static int Zamowienie_Zapisz()
        {
            if (Zamowienie.Zapisz() == false)
            {
                Rozszerzenia.WypiszBledy(Zamowienie);

                String bledy = "Błąd zapisu zamówienia:\n\n" + Rozszerzenia.getBledy();

                Zamowienie.Dispose();

                throw new Exception(bledy);
            }
            // The Id is read before Dispose, after the save has assigned it.
            int zamowienieId = Zamowienie.Dane.Id;

            Zamowienie.Dispose();

            return zamowienieId;
        }

        #endregion

        #region Kontrahenci

        /// <summary>
        /// Returns true only when at least one contractor has this NIP and the first one found is
        /// the user's own company (JestMojaFirma). A NIP that belongs only to other contractors
        /// returns false.
        /// </summary>
        public static bool CzyNIPPoprawny(String NIP)
        {
            var podmioty = Sfera.PodajObiektTypu<IPodmioty>().Dane.WyszukajWgNIP(NIP);

            return podmioty.Count() > 0 && podmioty.FirstOrDefault().JestMojaFirma();
        }
         
        #endregion

        #region Magazyny, KatDok

        /// <summary>
        /// Returns every warehouse symbol, sorted with the default string comparison of the current
        /// culture.
        /// </summary>
        public static List<string> LadujMagazyny()
        {
            var listaMagazynow = Sfera.PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Select(m => m.Symbol).ToList<String>();
            listaMagazynow.Sort();
            return listaMagazynow;
        }

        public static List<string> LadujKategorieDokumentow()
        {
            var listaKategorii = Sfera.PodajObiektTypu<IKategorieDokumentow>().Dane.Wszystkie().Select( k => k.Nazwa).ToList<String>();
            // "brak" is added before sorting, so it lands in alphabetical position, not at the
            // top.
            listaKategorii.Add("brak");
            listaKategorii.Sort();
            return listaKategorii;
        }

        #endregion

        #region Kontrahenci - Metody pomocnicze

        /// <summary>
        /// Metoda zwraca nazwę przed separatorem.
        /// </summary>
        /// <param name="str">String, który ma zostać przetworzony</param>
        /// <param name="separator">Separator</param>
        /// <returns></returns>
        private static String PobierzNazwePrzedSeparatorem(string str, String separator)
        {
            // pos must be greater than 0, so a separator at index 0 also gives an empty string.
            // For example, "ab-cd" with "-" gives "ab", and "-cd" gives "".
            int pos = str.IndexOf(separator);
            if (pos > 0)
                return str.Substring(0, pos);
            else
                return "";
        }

        /// <summary>
        /// Metoda zwraca nazwę po separatorze
        /// </summary>
        /// <param name="str">String, który ma zostać przetworzony</param>
        /// <param name="separator">Separator</param>
        /// <returns></returns>
        private static String PobierzNazwePoSeparatorze(string str, String separator)
        {
            // Skips only one character after the separator's start, so a longer separator leaves
            // its remaining characters. For example, "ab-cd" with "-" gives "cd", and "ab, cd"
            // with ", " gives " cd". A string starting with the separator gives "".
            int pos = str.IndexOf(separator);
            int len = str.Length;
            if(pos > 0 && pos+1 <= len)
                return str.Substring(pos+1);
            else 
                return "";
        }

        /// <summary>
        /// Metoda dodaje partnera handlowego do bazy nexo
        /// </summary>
        /// <param name="pKontrahent">SubKontrahent (podmiot) posiadający wszystkie dane</param>
        /// <returns>True jeżeli dodawanie powiedzie się</returns>
        public static bool Kontrahent_DodajPodmiot(SubObjects.SubKontrahent pKontrahent)
        {
            // Warnings are reset on every call. A failed save stores its message here, disposes the
            // entity and returns false.
            warningi_DodawaniaKontrahentow = null;

            //definiujemy nowy podmiot
            IPodmioty wbPodmioty = Sfera.PodajObiektTypu<IPodmioty>();
            // A company-type contractor is created. The entity is disposed on both the failure and
            // success paths below.
            IPodmiot podmiot = wbPodmioty.UtworzFirme();
            // A new address is added. The full name goes into the address name, and the short name
            // goes into NazwaSkrocona.
            AdresPodmiotu adres = podmiot.DodajAdres(null);


            adres.Nazwa = pKontrahent.NazwaPelna;
            adres.Szczegoly.Ulica = pKontrahent.Ulica;
            adres.Szczegoly.Miejscowosc = pKontrahent.Miejscowosc;
            adres.Szczegoly.KodPocztowy = pKontrahent.KodPocztowy;
            podmiot.Dane.NIP = pKontrahent.NIP;
            podmiot.Dane.NazwaSkrocona = pKontrahent.Nazwa;
            // New contractors are always created with price negotiation allowed.
            podmiot.Dane.MozliwoscNegocjacjiCeny = true;

            //save
            if (!podmiot.Zapisz())
            {
                Rozszerzenia.WypiszBledy(podmiot);
                warningi_DodawaniaKontrahentow = "Błąd podczas dodawania podmiotu " + pKontrahent.Nazwa + " - " + Rozszerzenia.getBledy();
                podmiot.Dispose();
                return false;
            }

            podmiot.Dispose();
            return true;
        }

        /// <summary>
        /// Finds one contractor by a free-text phrase for the chosen key. An empty phrase throws
        /// SystemException for every key. No match returns null, and several matches by name or NIP
        /// throw. The NIPUE key returns the first match without any duplicate check.
        /// </summary>
        public static InsERT.Moria.ModelDanych.Podmiot Kontrahent_Szukaj(String fraza, NexoRozpoznajKontrahentaPo klucz = NexoRozpoznajKontrahentaPo.NIP)
        {
            IPodmioty wbPodmioty =  Sfera.PodajObiektTypu<IPodmioty>();

            switch (klucz)
            {
                case NexoRozpoznajKontrahentaPo.Symbol:
                    {
                        if (fraza == "")
                        {
                            throw new System.SystemException("Puste pole: symbol; ");
                        }

                        // For Symbol, Znajdz returns the editable entity, and only its data object
                        // is returned.
                        IPodmiot currentPodmiot = wbPodmioty.Znajdz(fraza);

                        if (currentPodmiot != null)
                        {
                            return currentPodmiot.Dane;
                        }
                        else
                            return null;
                    }
                case NexoRozpoznajKontrahentaPo.Nazwa:
                    {
                        if (fraza == "")
                        {
                            throw new System.SystemException("Puste pole: Nazwa Kontrahenta; ");
                        }
                        // Ampersands are removed from the phrase before the name search. "A&B" is
                        // searched as "AB".
                        fraza = fraza.Replace("&", "");
                        IEnumerable<Podmiot> podmioty_NazwaSkrocona = wbPodmioty.Dane.WyszukajWgNazwy(fraza);

                        if (podmioty_NazwaSkrocona != null && podmioty_NazwaSkrocona.Count() == 1)
                        {
                            return podmioty_NazwaSkrocona.First();
                        }
                        else
                        {
                            // Count() runs again on the same result, so the search is evaluated
                            // another time to tell zero matches from several.
                            if (podmioty_NazwaSkrocona.Count() > 1)
                            {
                                throw new System.SystemException("Istnieje kilka podmiotów o takiej samej nazwie (" + fraza + ").\n");
                            }
                            else
                                return null;
                        }
                        
                    }
                case NexoRozpoznajKontrahentaPo.NIP:
                    {
                        if (fraza == "")
                        {
                            throw new System.SystemException("Puste pole: NIP; ");
                        }

                        IQueryable<Podmiot> podmioty_NIP =  wbPodmioty.Dane.WyszukajWgNIP(fraza);
                        
                        // If the NIP as given finds nothing, a second search strips hyphens and
                        // spaces, so "12-34 56" is searched as "123456".
                        if (podmioty_NIP.Count() == 0)
                        { 
                            //NIP - jeżeli zawiera znaki "-" to należy je usunąć i doczytać partnera, chociaż tak nie powinno być

                            String NIP = fraza;
                            NIP = NIP.Replace("-", "");
                            NIP = NIP.Replace(" ", "");

                            podmioty_NIP = wbPodmioty.Dane.WyszukajWgNIP(NIP);
                        }

                        if (podmioty_NIP.Count() == 1)
                        {
                            return podmioty_NIP.First();
                        }
                        else
                        {
                            if (podmioty_NIP.Count() > 1)
                            {
                                throw new System.SystemException("Istnieje kilka podmiotów o takiem samym nr NIP (" + fraza + ").\n");
                            }

                            // Zero matches leave the switch, and the final return gives null.
                            break;
                        }              
                    }
                case NexoRozpoznajKontrahentaPo.NIPUE:
                    {
                        if (fraza == "")
                        {
                            throw new System.SystemException("Puste pole NIPUE; ");
                        }
                        // All contractors are loaded into memory by ToList before the NIPUE filter
                        // runs in code.
                        var lista = wbPodmioty.Dane.Wszystkie().ToList().Where<Podmiot>(p => p.NIPUE == fraza);
                        return lista.FirstOrDefault();
                    }
            }

            return null;
        }

        /// <summary>
        /// Same lookup rules as Kontrahent_Szukaj, with the key taken from pKontrahent: Symbol,
        /// Nazwa, or NIP. Unlike there, ampersands are not removed from the name. The NIPUE branch
        /// checks and compares pKontrahent.NIP, because SubKontrahent's NIP field serves as the EU
        /// number here. Zamowienie_Przygotuj calls this with the NIP key.
        /// </summary>
        public static InsERT.Moria.ModelDanych.Podmiot Kontrahent_ZnajdzKontrahenta(SubObjects.SubKontrahent pKontrahent, NexoRozpoznajKontrahentaPo klucz = NexoRozpoznajKontrahentaPo.NIP)
        {
            IPodmioty wbPodmioty = Sfera.PodajObiektTypu<IPodmioty>();

            switch (klucz)
            {
                case NexoRozpoznajKontrahentaPo.Symbol:
                    {
                        if (pKontrahent.Symbol == "")
                        {
                            throw new System.SystemException("Puste pole: symbol; ");
                        }

                        IPodmiot currentPodmiot = wbPodmioty.Znajdz(pKontrahent.Symbol);

                        if (currentPodmiot != null)
                        {
                            return currentPodmiot.Dane;
                        }
                        else
                            return null;
                    }
                case NexoRozpoznajKontrahentaPo.Nazwa:
                    {
                        if (pKontrahent.Nazwa == "")
                        {
                            throw new System.SystemException("Puste pole: Nazwa Kontrahenta; ");
                        }

                        IEnumerable<Podmiot> podmioty_NazwaSkrocona = wbPodmioty.Dane.WyszukajWgNazwy(pKontrahent.Nazwa);

                        if (podmioty_NazwaSkrocona != null && podmioty_NazwaSkrocona.Count() == 1)
                        {
                            return podmioty_NazwaSkrocona.First();
                        }
                        else
                        {
                            if (podmioty_NazwaSkrocona.Count() > 1)
                            {
                                throw new System.SystemException("Istnieje kilka podmiotów o takiej samej nazwie (" + pKontrahent.Nazwa + ").\n");
                            }
                        }

                    }
                    break;
                case NexoRozpoznajKontrahentaPo.NIP:
                    {
                        if (pKontrahent.NIP == "")
                        {
                            throw new System.SystemException("Puste pole: NIP; ");
                        }

                        IQueryable<Podmiot> podmioty_NIP = wbPodmioty.Dane.WyszukajWgNIP(pKontrahent.NIP);

                        if (podmioty_NIP.Count() == 0)
                        {
                            //NIP - jeżeli zawiera znaki "-" to należy je usunąć i doczytać partnera, chociaż tak nie powinno być

                            String NIP = pKontrahent.NIP;
                            NIP = NIP.Replace("-", "");
                            NIP = NIP.Replace(" ", "");

                            podmioty_NIP = wbPodmioty.Dane.WyszukajWgNIP(NIP);
                        }

                        if (podmioty_NIP.Count() == 1)
                        {
                            return podmioty_NIP.First();
                        }
                        else
                        {
                            if (podmioty_NIP.Count() > 1)
                            {
                                throw new System.SystemException("Istnieje kilka podmiotów o takiem samym nr NIP (" + pKontrahent.NIP + ").\n");
                            }
                        }
                    }
                    break;
                case NexoRozpoznajKontrahentaPo.NIPUE:
                    {
                        if (pKontrahent.NIP == "")
                        {
                            throw new System.SystemException("Puste pole NIPUE; ");
                        }
                        var lista = wbPodmioty.Dane.Wszystkie().ToList().Where<Podmiot>(p => p.NIPUE == pKontrahent.NIP);
                        return lista.FirstOrDefault();
                    }
            }

            return null;
        }

        /// <summary>
        /// Returns what Zapisz returns for the found entity. An unknown id or any exception returns
        /// false.
        /// </summary>
        public static bool Klient_Aktualizuj(int idKh, SubObjects.SubKontrahent pKontrahent)
        {
            IPodmioty wbPodmioty = Sfera.PodajObiektTypu<IPodmioty>();
            // The lookup runs outside the try, so an exception here, for example with no handle,
            // reaches the caller instead of returning false.
            var klient = wbPodmioty.Dane.Wszystkie().Where(p => p.Id == idKh).FirstOrDefault();

            try
            {
                if (klient != null)
                {
                    var podmiot = wbPodmioty.Znajdz(klient);
                    podmiot.Dane.NazwaSkrocona = pKontrahent.Nazwa;
                    podmiot.Dane.NIP = pKontrahent.NIP;

                    // The existing primary address is edited in place. A new address is added only
                    // when the contractor has none.
                    var adres = podmiot.Dane.AdresPodstawowy;
                    if (adres == null)
                        adres = podmiot.DodajAdres(null);

                    adres.Nazwa = pKontrahent.NazwaPelna;
                    adres.Szczegoly.Ulica = pKontrahent.Ulica;
                    adres.Szczegoly.NrDomu = pKontrahent.NrDomu;
                    adres.Szczegoly.NrLokalu = pKontrahent.NrLokalu;
                    adres.Szczegoly.Miejscowosc = pKontrahent.Miejscowosc;
                    adres.Szczegoly.KodPocztowy = pKontrahent.KodPocztowy;

                    // Dispose runs after the save, whatever the save result.
                    bool bZapisano = podmiot.Zapisz();
                    podmiot.Dispose();
                    return bZapisano;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Pola własne

        /// <summary>
        /// Reads an advanced custom field of the sales document id_dok through the handle passed
        /// in, not the static Sfera. Spaces and hyphens are removed from the field name, so
        /// "Nr-zam" is read as "Nrzam". The result is an empty string when the handle is null or
        /// the document does not exist. With bCicho false, an error is rethrown as a new Exception
        /// carrying only the original message.
        /// </summary>
        public static string Dokument_PobierzPW(InsERT.Moria.Sfera.Uchwyt sfera, int id_dok, string sTyp, string sPW, bool bCicho = true)
        {
            string sout = "";

            try
            {
                if (sfera != null)
                {
                    DokumentDS dokument = sfera.PodajObiektTypu<IDokumentySprzedazy>().Dane
                                            .Wszystkie().Where(dok => dok.Id == id_dok).FirstOrDefault();

                    if (dokument != null)
                    {
                        // Convert.ToString turns a null field value into an empty string, so an
                        // unset field and a missing document look the same to the caller.
                        sout = Convert.ToString(dokument.PobierzEncjeZaawansowanychPolWlasnych().PobierzWartoscPola(sPW.Replace(" ", "").Replace("-", "")));
                    }
                }
            }
            catch (Exception e)
            {
                if (!bCicho)
                    throw new Exception(e.Message);
            }

            return sout;
        }

        public static bool Dokument_UstawPW(InsERT.Moria.Sfera.Uchwyt sfera, int id_dok, string sTyp, string sPW, string sPoleWartosc, bool bCicho = true)
        {
            // Spaces and hyphens are removed from the field name, as in the read methods. A name
            // like "Nr zam" is written as "Nrzam".
            string sPW_cut = sPW.Replace(" ", "").Replace("-", "");

            bool btypZwrotu = false;
            try
            {
                if (sfera != null)
                {

                    IDokumentySprzedazy IDS = sfera.PodajObiektTypu<IDokumentySprzedazy>();

                    // The document row is looked up first, and Znajdz then opens it as an editable
                    // entity.
                    IDokumentSprzedazy dokument = IDS.Znajdz(IDS.Dane.Wszystkie().Where(dok => dok.Id == id_dok).FirstOrDefault());

                    if (dokument != null)
                    {
                        dokument.Dane.PobierzEncjeZaawansowanychPolWlasnych().UstawWartoscPola(sPW_cut, sPoleWartosc);
                    }

                    // Save is reached only when the document exists. An unknown id returns false.
                    btypZwrotu = dokument != null && dokument.Zapisz();
                }
            }
            catch (Exception e)
            {
                // With bCicho true, every exception is swallowed, including one thrown by Zapisz,
                // and false is returned.
                if (!bCicho)
                    throw new Exception(e.Message);
            }

            return btypZwrotu;
        }

        /// <summary>Pobieranie pól własnych dokumentu sprzedaży.
        /// Jeżeli zwróci pusty ciąg to zapewne taki dokument nie istnieje lub wystąpił nie przewidziany błąd.</summary>
        /// <param name="id_dok">Id_Dok, dokument</param>
        /// <param name="sTyp">Typ dokumentu (nieużywany).</param>
        /// <param name="sPW">Nazwa szukanego pola własnego.</param>
        /// <returns>Wartość szukanego PW lub pusty ciąg</returns>
        public static string Dokument_PobierzPW(int id_dok, string sTyp, string sPW, bool bCicho = true)
        {
            // The overload without a handle reads the static Sfera and returns an empty string
            // when it is not set.
            string sout = "";

            try
            {
                if (Sfera != null)
                {
                    DokumentDS dokument = Sfera.PodajObiektTypu<IDokumentySprzedazy>().Dane
                                            .Wszystkie().Where(dok => dok.Id == id_dok).FirstOrDefault();

                    if (dokument != null)
                    {
                        sout = Convert.ToString(dokument.PobierzEncjeZaawansowanychPolWlasnych().PobierzWartoscPola(sPW.Replace(" ", "").Replace("-", "")));
                    }
                }
            }
            catch (Exception e)
            {
                if (!bCicho)
                    throw new Exception(e.Message);
            }

            return sout;
        }

        /// <summary>
        /// Writes sPoleWartosc into custom field sPW of sales document id_dok through the static
        /// Sfera and saves the document. Returns the save result, and returns false when Sfera is
        /// null, the document is missing or an exception is swallowed.
        /// </summary>
        public static bool Dokument_UstawPW(int id_dok, string sTyp, string sPW, string sPoleWartosc, bool bCicho = true)
        {
            // The field name is normalized the same way as in the read methods, so reads and
            // writes address the same field.
            string sPW_cut = sPW.Replace(" ", "").Replace("-", "");

            bool btypZwrotu = false;
            try
            {
                if (Sfera != null)
                {

                    IDokumentySprzedazy IDS = Sfera.PodajObiektTypu<IDokumentySprzedazy>();

                    IDokumentSprzedazy dokument = IDS.Znajdz(IDS.Dane.Wszystkie().Where(dok => dok.Id == id_dok).FirstOrDefault());

                    if (dokument != null)
                    {
                        dokument.Dane.PobierzEncjeZaawansowanychPolWlasnych().UstawWartoscPola(sPW_cut, sPoleWartosc);
                    }

                    // Save is reached only for an existing document. Zapisz runs only after the
                    // field value has been set.
                    btypZwrotu = dokument != null && dokument.Zapisz();
                }
            }
            catch (Exception e)
            {
                if (!bCicho)
                    throw new Exception(e.Message);
            }

            return btypZwrotu;
        }

        #endregion
    }
}
