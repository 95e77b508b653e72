/*
 * Pairs a user-facing label with a composite numeric format string (thousands-grouped, zero to
 * three decimals), and defines Ilosci as a plain quantity record.
 */
using System;

namespace i_CaldeFen
{
    class Format
    {
        public static Format Empty = new Format() { Display = "", Val = "" };
        public String Display { get; set; }
        public String Val { get; set; }
        /// <summary>
        /// Builds a new array on each access, so instances from separate reads never match by
        /// reference.
        /// </summary>
        public static Format[] Formats
        {
            get
            {
                // For example, Val "{0:N2}" passed to String.Format renders 1234.5 as "1,234.50"
                // under en-US culture.
                return new Format[] { 
                    new Format(){ Display = "999 999", Val = "{0:N0}" },
                    new Format(){ Display = "999 999.9", Val = "{0:N1}" },
                    new Format(){ Display = "999 999.99", Val = "{0:N2}" },
                    new Format(){ Display = "999 999.999", Val = "{0:N3}" }
                };
            }
        }

        /// <summary>
        /// Returning Display lets controls that call ToString show the label.
        /// </summary>
        public override string ToString()
        {
            return this.Display;
        }
    }

    public class Ilosci 
    {
        public int IdTow { get; set; }
        public Decimal Ilosc { get; set; }
        public String JMZ { get; set; }
        public int Producent { get; set; }
        public int Dostawca { get; set; }
    }
}
