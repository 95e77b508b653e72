/*
 * Defines a fixed set of purchase-price options, each pairing a Polish label with a negative
 * integer code, plus a shared Empty entry with code 0.
 */
using System;

namespace i_CaldeFen
{
    class CenaZakupu
    {
        public string Display { get; set; }

        /// <summary>
        /// Codes run from -1 to -10, then -12 and -14; no entry uses -11 or -13, and only Empty
        /// holds 0.
        /// </summary>
        public Int32 Val { get; set; }

        public static CenaZakupu[] CenyZakupu
        {
            // Each read builds a new array of new objects, so a caller that edits an entry does
            // not change what later reads return.
            get
            {
                CenaZakupu[] cenyzakupu = new CenaZakupu[]
                    {
                        new CenaZakupu(){Display="Netto z ostatniej dostawy", Val=-1},
                        new CenaZakupu(){Display="Średnia ważona z istniejących dostaw", Val=-2},
                        new CenaZakupu(){Display="Średnia arytmetyczna z istniejących dostaw", Val=-3},
                        new CenaZakupu(){Display="Z najstarszej istniejącej dostawy", Val=-4},
                        new CenaZakupu(){Display="Z najmłodszej istniejącej dostawy", Val=-5},
                        new CenaZakupu(){Display="Minimalna z istniejących dostaw", Val=-6},
                        new CenaZakupu(){Display="Maksymalna z istniejących dostaw", Val=-7},
                        new CenaZakupu(){Display="Minimalna dostawy", Val=-8},
                        new CenaZakupu(){Display="Maksymalna dostawy", Val=-9},
                        new CenaZakupu(){Display="Ostatnia sprzedaży", Val=-10},
                        new CenaZakupu(){Display="Ostatnia zakupu", Val=-12},
                        new CenaZakupu(){Display="Ostatnia przychodu", Val=-14}
                    };
                return cenyzakupu;
                
            }
        }
        /// <summary>
        /// Code that turns the object into text through ToString shows the label instead of the
        /// type name.
        /// </summary>
        public override string ToString()
        {
            return Display;
        }
        /// <summary>
        /// A single shared instance in a public field with settable properties, so any change made
        /// through it is seen everywhere it is used.
        /// </summary>
        public static CenaZakupu Empty = new CenaZakupu() { Display = "", Val = 0 };
    }
}
