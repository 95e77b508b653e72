/*
 * Starts the Windows Forms application with the main form Glowny, and provides extension methods
 * that turn a string of XML into a typed array and back. The visual style and text rendering
 * settings are made before any window is created, as Windows Forms requires. An exception that
 * escapes the message loop is shown in a message box, then Main returns and the program ends.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace i_CaldeFen_Nexo
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new Glowny());
            }
            catch (Exception ex)
            {
                MessageBox.Show (ex.Message);
            }
        }
    }

    public static class Rozszerzenia
    {
        //Konwertuj string dt tablicy
        public static T[] ToArray<T>(this string  x)
        { 
            try 
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T[]));            
                StringReader dat = new StringReader(x);
                return (T[])serializer.Deserialize(dat);
            } 
            catch 
            { 
                // Any failure, whether null or malformed input, yields an empty array rather than
                // an exception.
                return new T[]{};
            }
        }

        //Konwertuj tablice do string
        public static string FromArray<T>(this T[] x)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T[]));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            StringWriter ss = new StringWriter(sb);
            // The output uses the XmlSerializer array format that ToArray reads back.
            serializer.Serialize(ss, x);
            return sb.ToString();
        }
    }
}
