using System;

namespace Langu.app.data.slovnik.export
{
    /// <summary>
    /// Záhlaví souboru exportu (.exp): slovník, jeho jazyky a počty exportovaných slov.
    /// </summary>
    [Serializable()]
    class SlovnikExportInfo
    {
        private string _jmenoSlovniku;
        public string JmenoSlovniku { get { return _jmenoSlovniku; } }

        private string _idJazyk1;
        public string IdJazyk1 { get { return _idJazyk1; } }

        private string _idJazyk2;
        public string IdJazyk2 { get { return _idJazyk2; } }

        private int _pocetNovychSlov;
        public int PocetNovychSlov { get { return _pocetNovychSlov; } }

        private int _pocetUpravenychSlov;
        public int PocetUpravenychSlov { get { return _pocetUpravenychSlov; } }

        private int _pocetSmazanychSlov;
        public int PocetSmazanychSlov { get { return _pocetSmazanychSlov; } }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="jmenoSlovniku">jméno exportovaného slovníku</param>
        /// <param name="idJazyk1">id jazyka 1</param>
        /// <param name="idJazyk2">id jazyka 2</param>
        /// <param name="pocetNovychSlov">počet slov přidaných uživatelem</param>
        /// <param name="pocetUpravenychSlov">počet upravených slov</param>
        /// <param name="pocetSmazanychSlov">počet smazaných slov</param>
        public SlovnikExportInfo(string jmenoSlovniku, string idJazyk1, string idJazyk2, int pocetNovychSlov, int pocetUpravenychSlov, int pocetSmazanychSlov)
        {
            _jmenoSlovniku = jmenoSlovniku;
            _idJazyk1 = idJazyk1;
            _idJazyk2 = idJazyk2;
            _pocetNovychSlov = pocetNovychSlov;
            _pocetUpravenychSlov = pocetUpravenychSlov;
            _pocetSmazanychSlov = pocetSmazanychSlov;
        }
    }
}
