/*
 * Shared static state: a settable demo flag and a fixed limit.
 */
using System.Windows.Forms;
using InsERT;

namespace i_CaldeFen_Nexo
{
    public static class Globals
    {
        public static bool LicencjaDemo { get; set; }

        public static int LimitDemo
        {
            // Always 5, whatever LicencjaDemo holds.
            get { return 5; }
        }
    }
}
