/*
 * Holds the descriptive data of one dictionary: its name, two language ids, file name, vocabulary
 * version, last word id and last-modified time. The name, language ids, file name and last word id
 * can be changed through their setters. The version and the modification time are fixed by the
 * constructor. Both constructors set the modification time to the current local time.
 */
using System;

namespace Langu.app.data.slovnik
{
    /// <summary>
    /// The attribute makes the runtime serialize every private field, so renaming or retyping a
    /// field changes the serialized form.
    /// </summary>
    [Serializable()]
    class SlovnikInfo
    {
        private DateTime _datumPosledniUpravy;
        public DateTime DatumPosledniUpravy { get { return _datumPosledniUpravy; } }

        private int _verzeSlovniZasoby;
        public int VerzeSlovniZasoby { get { return _verzeSlovniZasoby; } }

        private int _idPoslednihoSlova;
        /// <summary>
        /// identifikator posledního slova, který nám říká do jakého id chceme dávat nejvyšší hodnotu, aby id bylo stále unikátní (bere se i ze smazaných)
        /// </summary>
        public int IdPoslednihoSlova { get { return _idPoslednihoSlova; } set { _idPoslednihoSlova = value; } }

        private string _idJazyk1;
        public string IdJazyk1 { get { return _idJazyk1; } set { _idJazyk1 = value; } }

        private string _idJazyk2;
        public string IdJazyk2 { get { return _idJazyk2; } set { _idJazyk2 = value; } }

        private string _jmenoSlovniku;
        public string JmenoSlovniku { get { return _jmenoSlovniku; } set { _jmenoSlovniku = value; } }
        
        private string _jmenoSouboru;
        public string JmenoSouboru { get { return _jmenoSouboru; } set { _jmenoSouboru = value; } }



        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="jmenoSlovniku">jméno slovníku</param>
        /// <param name="idJazyk1">id jazyka 1</param>
        /// <param name="idJazyk2">id jazyka 2</param>
        /// <param name="jmenoSouboru">jméno souboru</param>
        public SlovnikInfo(string jmenoSlovniku, string idJazyk1, string idJazyk2, string jmenoSouboru)
        {
            _jmenoSlovniku = jmenoSlovniku;
            _idJazyk1 = idJazyk1;
            _idJazyk2 = idJazyk2;
            _jmenoSouboru = jmenoSouboru;
            // A new dictionary starts at vocabulary version 1 and last word id 0.
            _verzeSlovniZasoby = 1;
            _idPoslednihoSlova = 0;
            _datumPosledniUpravy = DateTime.Now;
        }

        /// <summary>
        /// Takes the version and last word id from the caller, but still stamps the modification
        /// time with the current local time.
        /// </summary>
        public SlovnikInfo(string jmenoSlovniku, string jazyk1, string jazyk2, string jmenoSouboru, int verzeSlovniZasoby, int idPoslednihoSlova)
        {
            _jmenoSlovniku = jmenoSlovniku;
            _idJazyk1 = jazyk1;
            _idJazyk2 = jazyk2;
            _jmenoSouboru = jmenoSouboru;
            _verzeSlovniZasoby = verzeSlovniZasoby;
            _idPoslednihoSlova = idPoslednihoSlova;
            _datumPosledniUpravy = DateTime.Now;
        }
    }
}
