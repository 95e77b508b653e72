/*
 * Tests the shared helpers and dialogs against the test database. They cover encryption round
 * trips, login lookup by user id, restoring saved connection settings, loading databases once a
 * server is picked, a refused licence download, and choosing users up to a licence count. Dialog
 * tests pass Okna.Modalnie the dialog's ShowDialog plus step lambdas that set controls, click
 * buttons or capture message boxes. The tests then assert on the properties the window exposes
 * after it closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DlaNexo;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    using Pomocne = DlaNexo.Pomocne;

    public class DlaNexoTesty
    {
        [Fact]
        public void Szyfrowanie_TamIZPowrotem()
        {
            string jawny = "User ID=sa;Password=Zastepnik.1";
            string szyfr = Pomocne.Szyfrujv2(jawny);
            Assert.DoesNotContain("Zastepnik", szyfr);
            Assert.Equal(jawny, Pomocne.Deszyfrujv2(szyfr));
            Assert.Equal("", Pomocne.Deszyfrujv2(Pomocne.Szyfrujv2("")));
            // An empty string survives the round trip. Text that is not valid ciphertext decrypts
            // to an empty string instead of throwing, so callers can treat unreadable saved
            // settings as absent.
            Assert.Equal("", Pomocne.Deszyfrujv2("to nie jest szyfr"));
        }

        [Fact]
        public void DajLoginDla_UzytkownikNexo()
        {
            Assert.Equal("jkowalski", Pomocne.DajLoginDla(2, Baza.Polaczenie()));
            // An id with no matching user gives an empty login, not an exception.
            Assert.Equal("", Pomocne.DajLoginDla(99, Baza.Polaczenie()));
        }

        [Fact]
        public void ParametryPolaczeniaNexo_ZZapisanychUstawien()
        {
            string polaczenie = "Persist Security Info=True;User ID=sa;Password=Zastepnik.1;Initial Catalog=Nexo_Demo;Data Source=" + Baza.Serwer;
            // The saved user setting is one pipe-separated value, and the dialog must hand it back
            // unchanged through Get_User.
            string uzytkownik = "2|Jan Kowalski|tajne";
            // Both settings go in encrypted, the same form the dialog returns, so the getters are
            // decrypted before comparison.
            using (ParametryPolaczeniaNexo okno = new ParametryPolaczeniaNexo(Pomocne.Szyfrujv2(polaczenie), Pomocne.Szyfrujv2(uzytkownik)))
            {
                Assert.Equal(polaczenie, Pomocne.Deszyfrujv2(okno.Get_Connection));
                Assert.Equal(uzytkownik, Pomocne.Deszyfrujv2(okno.Get_User));
            }
            // Integrated Security=False zostawia logowanie SQL; baza, której login nie otworzy
            // (w CI uszkodzona "Archiwum", przed Nexo_Demo), nie opróżnia listy firm.
            using (ParametryPolaczeniaNexo okno = new ParametryPolaczeniaNexo(Pomocne.Szyfrujv2(polaczenie.Replace("Persist Security Info=True", "Integrated Security=False")), Pomocne.Szyfrujv2("")))
            {
                RadDropDownList firmy = Okna.Kontrolka<RadDropDownList>(okno, "radPodmioty");
                // The list is emptied first, so the wait condition in the next call only becomes
                // true after the refresh button has reloaded the companies.
                firmy.Items.Clear();
                // Steps: click refresh, then click cancel once at least one company is listed.
                Okna.Modalnie(okno.ShowDialog, () => Okna.Kliknij(okno, "radBTNrefreshPodmioty"), () => firmy.Items.Count > 0 && Okna.Kliknij(okno, "radBTNanuluj"));
                Assert.Equal("Demo", firmy.Items[0].Text);
                // After cancel, Get_Connection decrypts to the Persist Security Info form of the
                // string, not to the Integrated Security=False string passed to the constructor.
                Assert.Equal(polaczenie, Pomocne.Deszyfrujv2(okno.Get_Connection));
            }
        }

        [Fact]
        public void ParametryPolaczeniaKolektorDB_ZapisBezSerwera()
        {
            // Zapisany ciąg bez serwera i bazy: okno się otwiera, a wybrany potem serwer wczytuje bazy.
            using (ParametryPolaczeniaKolektorDB okno = new ParametryPolaczeniaKolektorDB(Pomocne.Szyfrujv2("User ID=sa;Password=Zastepnik.1")))
            {
                RadDropDownList serwery = Okna.Kontrolka<RadDropDownList>(okno, "radSerwerSQL");
                // The connection string given to the constructor has no server, so adding and
                // selecting a server is what fills radBazyDanych. The assertion runs straight
                // after selection with no extra wait, so the load happens during the selection
                // change.
                serwery.Items.Add(Baza.Serwer);
                serwery.SelectedIndex = 0;
                Assert.Contains("Nexo_Demo", Okna.Kontrolka<RadDropDownList>(okno, "radBazyDanych").Items.Select(i => i.Text));
            }
        }

        [Fact]
        public void LicencjaDla_UslugaOdmawia()
        {
            // Program, version, tax number and client are set through the initializer before the
            // dialog is shown.
            using (LicencjaDla okno = new LicencjaDla { Program = "Program", Wersja = "1.0", NIP = "5260001246", Klient = "Demo" })
            {
                string komunikat = null;
                // Steps: type a licence number and click download, capture and close the box
                // titled Komunikat, then click cancel only once that box is gone. Cancelling early
                // would close the dialog while the message is still open.
                DialogResult wynik = Okna.Modalnie(okno.ShowDialog,
                    () => { Okna.Kontrolka<RadTextBox>(okno, "radNrLicencji").Text = "LIC-1"; return Okna.Kliknij(okno, "radBtnPobierz"); },
                    () => (komunikat = Okna.ZamknijKomunikat("Komunikat")) != null,
                    () => Okna.Okno("Komunikat") == null && Okna.Kliknij(okno, "radBtnCancel"));
                Assert.Contains("Nie udało się pobrać licencji", komunikat);
                Assert.Equal(DialogResult.Cancel, wynik);
                // A refused download leaves Licencja empty and DataWaznosci no later than today.
                Assert.True(string.IsNullOrEmpty(okno.Licencja));
                Assert.True(okno.DataWaznosci <= DateTime.Today);
            }
        }

        [Fact]
        public void UzytkownicyLicencji_DodajeDoLiczbyLicencjiIUsuwa()
        {
            using (UzytkownicyLicencji okno = new UzytkownicyLicencji(Baza.Polaczenie(), "", 1, "ZD"))
            {
                RadListControl dostepni = null, wybrani = null;
                DialogResult wynik = Okna.Modalnie(okno.ShowDialog,
                    () =>
                    {
                        dostepni = Okna.Kontrolka<RadListControl>(okno, "radLCDostepni");
                        wybrani = Okna.Kontrolka<RadListControl>(okno, "radLCWybrani");
                        // Two users are available at the start, and the constructor allows one
                        // licence.
                        Assert.Equal(2, dostepni.Items.Count);
                        dostepni.SelectedIndex = 0;
                        Okna.Kontrolka<RadButton>(okno, "radBtnAdd").PerformClick();
                        // The first add removed that user from the available list, so index 0 now
                        // selects the remaining one. Its add is refused because the licence count
                        // is reached: one selected, one still available.
                        dostepni.SelectedIndex = 0;
                        Okna.Kontrolka<RadButton>(okno, "radBtnAdd").PerformClick();
                        Assert.Equal(1, wybrani.Items.Count);
                        Assert.Equal(1, dostepni.Items.Count);
                        wybrani.SelectedIndex = 0;
                        Okna.Kontrolka<RadButton>(okno, "radBtnDel").PerformClick();
                        Assert.Equal(0, wybrani.Items.Count);
                        // Add all fills the selection only up to the limit, leaving the label at
                        // zero remaining.
                        Okna.Kontrolka<RadButton>(okno, "radBtnAddAll").PerformClick();
                        Assert.Equal("Pozostało: 0", Okna.Kontrolka<RadLabel>(okno, "radLblOpis").Text);
                        Okna.Kontrolka<RadButton>(okno, "radBtnZapisz").PerformClick();
                        return true;
                    });
                Assert.Equal(DialogResult.OK, wynik);
                // WybraneID lists the chosen ids, each followed by a pipe. With one licence it is
                // exactly one id and one trailing pipe.
                Assert.Matches(@"^\d+\|$", okno.WybraneID);
            }
        }
    }
}
