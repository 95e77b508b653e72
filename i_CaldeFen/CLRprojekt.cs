/*
 * Converts objects to and from XML strings with XmlSerializer, and supplies small option lists and
 * a SQL column builder. The extension methods serialize by an object's runtime type and
 * deserialize by the requested type parameter, and Wyrazenie has its own fixed-type pair that does
 * the same. Typ and Wyrownanie each pair display text with a value and return Display from
 * ToString, with a static Empty as a blank entry. Wyrazenie.ToSQL turns a name and a numeric
 * format code into a select-list fragment that starts with a comma, so it can follow an existing
 * column.
 */
using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.IO;
using System.Xml.Serialization;

namespace i_CaldeFen
{
    static class Rozszerzenia
    {
        /// <summary>
        /// Serializes by x.GetType() rather than typeof(T), so a derived object keeps its own
        /// members. A null x throws before anything is written.
        /// </summary>
        public static string ToXml<T>(this T x)
        {
            XmlSerializer s = new XmlSerializer(x.GetType());
            StringWriter w = new StringWriter();
            s.Serialize(w, x);
            return w.ToString();
        }

        /// <summary>
        /// The target type comes only from T, and malformed or mismatched XML makes Deserialize
        /// throw.
        /// </summary>
        public static T FromXml<T>(this string x)
        {
            XmlSerializer s = new XmlSerializer(typeof(T));
            StringReader r = new StringReader(x);
            return (T)s.Deserialize(r);

        }
        /// <summary>
        /// Only DBNull.Value returns def. Any other value goes through ToString, so a plain null
        /// throws here.
        /// </summary>
        public static string DefaultIfDbNull(this object x, string def)
        {
            if (x == DBNull.Value)
                return def;
            return x.ToString();

        }


    }

    class Typ
    {

        public string Display { get; set; }
        public int Val { get; set; }
        static public Typ Empty = new Typ { Display = "", Val = 0 };
        /// <summary>
        /// Each read builds a new four-entry array, so edits to the returned items are not kept.
        /// </summary>
        static public Typ[] Typs
        {
            get
            {
                return new Typ[] {
                    new Typ{ Display="Stała" , Val=0},
                    new Typ{ Display="Miara z dokumentów" , Val=1},
                    new Typ{ Display="Miara stanu magazynowego" , Val=2},
                    new Typ{ Display="Wyliczeniowa",Val=3}
                };
            }
        }

        public override string ToString()
        {
            return Display;
        }

    }

   public class Wyrazenie
    {
        public string Nazwa { get; set; }
        public string Tresc { get; set; }
        public int Format { get; set; }

        public string ToXml()
        {
            XmlSerializer s = new XmlSerializer(typeof(Wyrazenie));
            StringWriter w = new StringWriter();
            s.Serialize(w, this);
            return w.ToString();
        
        }
        public static Wyrazenie FromXml(string x)
        {
            XmlSerializer s = new XmlSerializer(typeof(Wyrazenie));
            StringReader r = new StringReader(x);
            return (Wyrazenie)s.Deserialize(r);


        }
        /// <summary>
        /// Code 0 maps to varchar, and codes 1–5 map to decimal(10, n) with n = code − 1. Any other
        /// code gives an empty string.
        /// </summary>
        private string format(int f)
        {
            switch (f)
            {

                case 0:
                    return "varchar";
                case 1:
                    return "decimal(10,0)";
                case 2:
                    return "decimal(10,1)";
                case 3:
                    return "decimal(10,2)";
                case 4:
                  return "decimal(10,3)";
                case 5:
                    return "decimal(10,4)";

                default:
                    return "";
            }


        }

        /// <summary>
        /// Doubling "]" keeps the name inside the bracketed identifier, and a null Nazwa gives
        /// "[]". For example, Nazwa "a]b" with Format 2 gives ",(select cast('0' as decimal(10,1)))
        /// as [a]]b]".
        /// </summary>
        public string ToSQL()
        {
            return ",(select cast('0' as " + format(Format) + ")) as [" + (Nazwa ?? "").Replace("]", "]]") + "]"; 


        }

    }


    class Wyrownanie
    {
        /// <summary>
        /// Empty has blank text and MiddleCenter, the same Val as the "Do środka" entry.
        /// </summary>
        static public Wyrownanie Empty= new Wyrownanie{Display ="",  Val = System.Drawing.ContentAlignment.MiddleCenter  };

        public string Display { get; set; }
        public System.Drawing.ContentAlignment Val { get; set; }
        public static Wyrownanie[] Wyrównania {get{ 
            
                return new Wyrownanie[] {new Wyrownanie { Display = "Do lewej", Val = System.Drawing.ContentAlignment.MiddleLeft
                },
                new Wyrownanie { Display = "Do prawej", Val = System.Drawing.ContentAlignment.MiddleRight },
                new Wyrownanie { Display = "Do środka", Val = System.Drawing.ContentAlignment.MiddleCenter } };
            } }
        public override string ToString()
        {
            return Display;
        }
    }
}
