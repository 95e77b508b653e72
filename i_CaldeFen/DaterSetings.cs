/*
 * Holds date-range and filter choices as plain public properties and round-trips them through
 * XmlSerializer as an XML string: ToXml writes the current instance and FromXml builds a new one
 * from such text.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace i_CaldeFen {
    [Serializable]
    public class DaterSetings {
        public bool OdDzis { get; set; }
        public bool DoDzis { get; set; }
        public DateTime Od { get; set; }
        public DateTime DO { get; set; }
        public int Przesuwaj_jednostka_od { get; set; }
        public int Przesuwaj_jednostka_do { get; set; }
        public int Przesuwaj_ilosc_od { get; set; }
        public int Przesuwaj_ilosc_do { get; set; }
        public int[] Kategoria { get; set; }
        public int[] Magazyny { get; set; }
        public int[] Dokumenty { get; set; }
        public int RodzajDok { get; set; }
        public int[] Flaga { get; set; }

        /// <summary>
        /// Writes every public read/write property, arrays included, into an in-memory StringWriter
        /// and returns the text.
        /// </summary>
        public string ToXml() {
            System.Xml.Serialization.XmlSerializer xx = new System.Xml.Serialization.XmlSerializer(typeof(DaterSetings));
            System.IO.StringWriter sw = new System.IO.StringWriter();
            xx.Serialize(sw, this);
            return sw.ToString();
        }

        /// <summary>
        /// Reverses ToXml; malformed text or a wrong root element makes Deserialize throw
        /// InvalidOperationException instead of returning null.
        /// </summary>
        public static DaterSetings FromXml(string x) {
            System.Xml.Serialization.XmlSerializer xx = new System.Xml.Serialization.XmlSerializer(typeof(DaterSetings));
            System.IO.StringReader sr = new System.IO.StringReader(x);
            return (DaterSetings)xx.Deserialize(sr);
        }
    }
}
