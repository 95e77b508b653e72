/*
 * Unit tests for the static helpers in Pomocne.Pomocne, Pomocne.Tekstowe and Pomocne.PomocneHTML.
 * They cover business-day arithmetic around a weekend and holiday bridge, Base64 and XML round
 * trips, array-to-XML conversion and its fallbacks, text truncation and HTML entity escaping. The
 * tests share no state and use no database.
 */
using System;
using i_CaldeFen_Nexo;
using Xunit;
using P = Pomocne.Pomocne;

namespace Tests
{
    public class PomocneTesty
    {
        [Fact]
        public void DniRobocze_PomijajaWeekendIStaleSwieto()
        {
            // Piątek 30.04.2027: sobota 1.05 (święto), niedziela 2.05, poniedziałek 3.05 (święto).
            DateTime piatek = new DateTime(2027, 4, 30);
            Assert.Equal(new DateTime(2027, 5, 4), P.DodajDniRoboczych(piatek, 1));
            // Subtracting one business day from the Tuesday skips the same holiday and weekend, so
            // adding and subtracting are expected to undo each other here.
            Assert.Equal(piatek, P.OdejmijDniRoboczych(new DateTime(2027, 5, 4), 1));
            // Zero days returns the start date unchanged. No roll-forward is applied.
            Assert.Equal(piatek, P.DodajDniRoboczych(piatek, 0));
            // 26.04 - 07.05.2027: dziesięć dni tygodnia, w tym 3.05.
            Assert.Equal(9, P.IleDniRoboczych(new DateTime(2027, 4, 26), new DateTime(2027, 5, 7)));
            // A reversed range counts as zero, not as a negative number.
            Assert.Equal(0, P.IleDniRoboczych(new DateTime(2027, 5, 7), new DateTime(2027, 4, 26)));
            // Liczą się całe daty, nie godziny: pon. 10:00 - wt. 9:00 to dwa dni.
            Assert.Equal(2, P.IleDniRoboczych(new DateTime(2027, 4, 26, 10, 0, 0), new DateTime(2027, 4, 27, 9, 0, 0)));
        }

        [Fact]
        public void Base64_TamIZPowrotem()
        {
            Assert.Equal("Zażółć", P.DecodeFrom64(P.EncodeTo64("Zażółć")));
            // Decoding text that was encoded directly as UTF-8 shows that EncodeTo64 is expected
            // to use UTF-8 as well, so the diacritics survive the round trip.
            Assert.Equal("zażółć", P.DecodeFrom64(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("zażółć"))));
        }

        /// <summary>
        /// A public type with public settable properties and an implicit parameterless constructor,
        /// which XmlSerializer needs in order to rebuild it.
        /// </summary>
        public class Pozycja
        {
            public int Id { get; set; }
            public string Nazwa { get; set; }
        }

        [Fact]
        public void Xml_SerializujIDeserializuj()
        {
            string xml = P.XmlSerializeToString(new Pozycja { Id = 7, Nazwa = "Śruba" });
            Assert.Contains("<Nazwa>Śruba</Nazwa>", xml);
            Pozycja p = P.XmlDeserializeFromString<Pozycja>(xml);
            Assert.Equal(7, p.Id);
            Assert.Equal("Śruba", p.Nazwa);
        }

        [Fact]
        public void Tablice_ToArrayFromArray_ZlyTekstDajePustaTablice()
        {
            string xml = new[] { 3, 1, 2 }.FromArray();
            Assert.Equal(new[] { 3, 1, 2 }, xml.ToArray<int>());
            // Malformed XML and null input both give an empty array instead of an exception.
            Assert.Empty("<nie-xml".ToArray<int>());
            Assert.Empty(((string)null).ToArray<int>());
        }

        [Fact]
        public void Tekstowe_PrzycinaDoDlugosci()
        {
            Assert.Equal("abc", Pomocne.Tekstowe.DajPrzycietyTekst("abcdef", 3));
            // Text that is already at the limit is returned as it is.
            Assert.Equal("abc", Pomocne.Tekstowe.DajPrzycietyTekst("abc", 3));
        }

        [Fact]
        public void PomocneHTML_ZamieniaEncjeBezPodwajaniaAmp()
        {
            // An existing &amp; is kept while a bare & becomes &amp;, so already-escaped input is
            // not escaped twice; double quotes and apostrophes are escaped too.
            Assert.Equal("a&amp;b&amp;c &lt;x&gt; &quot;q&quot; &apos;",
                Pomocne.PomocneHTML.ConvertXHTMLEntities("a&amp;b&c <x> \"q\" '"));
        }
    }
}
