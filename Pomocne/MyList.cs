using System.Runtime.InteropServices;

namespace Pomocne
{
    [ComVisible(false)]
    /// <summary>
    /// Klasa definiuje obiekt pola listy rozwijanej lub wyboru
    /// </summary>
    public class MyList
    {
        /// <summary>
        /// Plain id and text pair for list and choice fields; both setters accept any value,
        /// including a null Opis.
        /// </summary>
        private int _ID;
        private string _Opis;

        #region Inicjalizacja
        /// <summary>
        /// Stores the pair as given, with no checks on id or text.
        /// </summary>
        public MyList(int id, string opis)
        {
            _ID = id;
            _Opis = opis;
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Identyfikator elementu
        /// </summary>
        public int ID  //Właściwość dostępu
        {
            //Akcesor Get
            get   
            {
                //Zwrócenie wartości
                return _ID;
            }
            //Akcesor Set
            set  
            {
                _ID = value;
            }
        }
        /// <summary>
        /// Wartość elementu
        /// </summary>
        public string Opis  //Właściwość dostępu
        {
            //Akcesor Get
            get   
            {
                //Zwrócenie wartości
                return _Opis;
            }
            //Akcesor Set
            set 
            {
                _Opis = value;
            }
        }
        #endregion
    }
}
