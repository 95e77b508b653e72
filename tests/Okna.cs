using System;
using System.Linq;
using System.Windows.Forms;

// Okna modalne i komunikaty są wspólne dla procesu: testy idą po kolei.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Okna modalne w testach: kroki wykonywane z zegara pętli komunikatów okna.</summary>
    static class Okna
    {
        /// <summary>Pokazuje okno; każdy krok jest powtarzany co 100 ms, aż zwróci true. Okna
        /// otwarte w teście są zamykane po błędzie albo po 20 s.</summary>
        public static DialogResult Modalnie(Func<DialogResult> pokaz, params Func<bool>[] kroki)
        {
            int krok = 0, tiki = 0;
            Exception blad = null;
            Form[] przed = Application.OpenForms.Cast<Form>().ToArray();
            Timer zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                try
                {
                    if (krok < kroki.Length && kroki[krok]())
                        krok++;
                }
                catch (Exception ex)
                {
                    blad = ex;
                }
                if (blad != null || ++tiki > 200)
                {
                    zegar.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Except(przed).Reverse().ToArray())
                        f.Close();
                }
            };
            zegar.Start();
            DialogResult wynik = pokaz();
            zegar.Stop();
            if (blad != null)
                throw new Exception("Krok " + krok + ": " + blad.Message, blad);
            if (krok < kroki.Length)
                throw new TimeoutException("Nie wykonano kroku " + krok);
            return wynik;
        }

        /// <summary>Kliknięcie z kolejki komunikatów, nie z kroku: okno modalne, które otworzy, nie wstrzymuje kroków.</summary>
        public static bool Kliknij(Control okno, string przycisk)
        {
            Control c = okno.Controls.Find(przycisk, true).Single();
            okno.BeginInvoke(new Action(() => ((IButtonControl)c).PerformClick()));
            return true;
        }

        public static Form Okno(string tytul)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == tytul);
        }

        public static T Kontrolka<T>(Control gdzie, string nazwa) where T : Control
        {
            return (T)gdzie.Controls.Find(nazwa, true).Single();
        }

        /// <summary>Zamyka okno komunikatu o tytule (jego pierwszym przyciskiem), zwraca jego tekst albo null.</summary>
        public static string ZamknijKomunikat(string tytul)
        {
            Form okno = Okno(tytul);
            if (okno == null)
                return null;
            string tekst = string.Join("\n", Wszystkie(okno).OfType<Label>().Select(l => l.Text));
            okno.BeginInvoke(new Action(() => ((IButtonControl)okno.AcceptButton).PerformClick()));
            return tekst;
        }

        private static System.Collections.Generic.IEnumerable<Control> Wszystkie(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Wszystkie(d))
                    yield return e;
            }
        }
    }
}
