using System;

namespace Langu.data.slovnik
{
    /// <summary>
    /// Jedno slovo slovníku, ukládá se do souboru slovníku (.dct) i do souboru exportu (.exp).
    /// </summary>
    [Serializable()]
    class Slovo
    {
        /// <summary>
        /// Typy slov: původní slovo slovníku, slovo přidané uživatelem, upravené původní slovo,
        /// smazané původní slovo a slovo převzaté importem.
        /// </summary>
        public static int TYP_SLOVA_ORIGINALNI = 1;
        public static int TYP_SLOVA_MOJE = 2;
        public static int TYP_SLOVA_ORIGINALNI_UPRAVENE = 3;
        public static int TYP_SLOVA_ORIGINALNI_SMAZANE = 4;
        public static int TYP_SLOVA_IMPORTOVANE = 5;

        /// <summary>
        /// id nového slova, skutečné id mu přidělí až slovní zásoba
        /// </summary>
        public static int ID_SLOVA_NONE = -1;

        /// <summary>
        /// autor překladu slova, které uživatel přidal sám
        /// </summary>
        public static string UZIVATEL_ID_NONE = "";

        private int _slovoId;
        public int SlovoId { get { return _slovoId; } set { _slovoId = value; } }

        private string _slovoOriginal;
        public string SlovoOriginal { get { return _slovoOriginal; } }

        private string _slovoVyslovnostOriginalu;
        public string SlovoVyslovnostOriginalu { get { return _slovoVyslovnostOriginalu; } }

        private string _slovoPreklad;
        public string SlovoPreklad { get { return _slovoPreklad; } }

        private string _slovoVyslovnostPrekladu;
        public string SlovoVyslovnostPrekladu { get { return _slovoVyslovnostPrekladu; } }

        private string _slovoPoznamky;
        public string SlovoPoznamky { get { return _slovoPoznamky; } }

        private int _slovoTyp;
        /// <summary>
        /// typ slova, jedna z konstant TYP_SLOVA_
        /// </summary>
        public int SlovoTyp { get { return _slovoTyp; } set { _slovoTyp = value; } }

        private string _autorPrekladu;
        public string AutorPrekladu { get { return _autorPrekladu; } set { _autorPrekladu = value; } }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="slovoId">id slova</param>
        /// <param name="slovoOriginal">slovo originálu</param>
        /// <param name="slovoVyslovnostOriginalu">výslovnost originálu</param>
        /// <param name="slovoPreklad">slovo překladu</param>
        /// <param name="slovoVyslovnostPrekladu">výslovnost překladu</param>
        /// <param name="slovoPoznamky">poznámky</param>
        /// <param name="slovoTyp">typ slova</param>
        /// <param name="autorPrekladu">autor překladu</param>
        public Slovo(int slovoId, string slovoOriginal, string slovoVyslovnostOriginalu, string slovoPreklad,
            string slovoVyslovnostPrekladu, string slovoPoznamky, int slovoTyp, string autorPrekladu)
        {
            _slovoId = slovoId;
            _slovoOriginal = slovoOriginal;
            _slovoVyslovnostOriginalu = slovoVyslovnostOriginalu;
            _slovoPreklad = slovoPreklad;
            _slovoVyslovnostPrekladu = slovoVyslovnostPrekladu;
            _slovoPoznamky = slovoPoznamky;
            _slovoTyp = slovoTyp;
            _autorPrekladu = autorPrekladu;
        }
    }
}
