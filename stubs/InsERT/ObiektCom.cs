// Zastępnik gospodarza InsERT GT (stubs/InsERT): obiekty COM zbudowane w kodzie zarządzanym.
// Obiekt to wskaźnik na tablicę metod [QueryInterface, AddRef, Release, metody interfejsu...],
// których wpisy są delegatami; Marshal.GetObjectForIUnknown robi z niego prawdziwy obiekt COM
// (System.__ComObject), który przyjmuje Marshal.ReleaseComObject, także pod Mono.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace InsERT
{
    internal static class ObiektCom
    {
        public const int S_OK = 0;
        public const int E_FAIL = unchecked((int)0x80004005);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)] private delegate int QueryInterfaceD(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] private delegate uint LicznikD(IntPtr self);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int Metoda(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int PobierzInt(IntPtr self, out int wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int UstawInt(IntPtr self, int wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int PobierzWskaznik(IntPtr self, out IntPtr wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int UstawWskaznik(IntPtr self, IntPtr wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int PobierzDecimal(IntPtr self, out decimal wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int UstawDecimal(IntPtr self, decimal wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int UstawBool(IntPtr self, short wartosc);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] public delegate int IntNaWskaznik(IntPtr self, int argument, out IntPtr wynik);

        private class Obiekt
        {
            public Guid Iid;
            public int Licznik;
            public IntPtr Tablica;
            public Delegate[] Metody;
        }

        private static readonly Dictionary<IntPtr, Obiekt> obiekty = new Dictionary<IntPtr, Obiekt>();
        private static readonly QueryInterfaceD queryInterface = QueryInterface;
        private static readonly LicznikD addRef = AddRef;
        private static readonly LicznikD release = Release;

        /// <summary>Obiekt COM interfejsu T, którego metody (w kolejności tablicy) wykonują delegaty.</summary>
        public static T Utworz<T>(params Delegate[] metody)
        {
            return (T)Marshal.GetObjectForIUnknown(Wskaznik<T>(metody));
        }

        /// <summary>Wskaźnik na nowy obiekt COM (z jednym odwołaniem, które przejmuje wywołujący).</summary>
        public static IntPtr Wskaznik<T>(params Delegate[] metody)
        {
            IntPtr tablica = Marshal.AllocHGlobal((3 + metody.Length) * IntPtr.Size);
            Marshal.WriteIntPtr(tablica, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
            Marshal.WriteIntPtr(tablica, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRef));
            Marshal.WriteIntPtr(tablica, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
            for (int i = 0; i < metody.Length; i++)
                Marshal.WriteIntPtr(tablica, (3 + i) * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(metody[i]));
            IntPtr obiekt = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(obiekt, tablica);
            lock (obiekty)
                obiekty[obiekt] = new Obiekt { Iid = typeof(T).GUID, Licznik = 1, Tablica = tablica, Metody = metody };
            return obiekt;
        }

        /// <summary>Wywołanie metody: wyjątek zamienia się w kod błędu COM (po stronie klienta wyjątek).</summary>
        public static int Wykonaj(Action akcja)
        {
            try
            {
                akcja();
                return S_OK;
            }
            catch (ArgumentException)
            {
                return E_INVALIDARG;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("GT: " + ex.Message);
                return E_FAIL;
            }
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            lock (obiekty)
            {
                if (obiekty.TryGetValue(self, out Obiekt o) && (iid == IUnknown || iid == o.Iid))
                {
                    o.Licznik++;
                    ppv = self;
                    return S_OK;
                }
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private static uint AddRef(IntPtr self)
        {
            lock (obiekty)
                return (uint)++obiekty[self].Licznik;
        }

        private static uint Release(IntPtr self)
        {
            lock (obiekty)
            {
                Obiekt o = obiekty[self];
                if (--o.Licznik > 0)
                    return (uint)o.Licznik;
                obiekty.Remove(self);
                Marshal.FreeHGlobal(o.Tablica);
                Marshal.FreeHGlobal(self);
                return 0;
            }
        }
    }
}
