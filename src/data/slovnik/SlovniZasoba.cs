using System;
using System.Collections.Generic;

namespace Langu.data.slovnik
{
    class SlovniZasoba
    {

        /// <summary>
        /// Konstanty pomocí kterých se identifikuje, zda se metodou UpravitSlovo
        /// povedlo najít upravované slovo ve slovní zásobě nebo nikoliv.
        /// </summary>
        public static int UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF = -1;
        public static int UPRAVENO_SLOVO_NE_SLOVO_EXISTUJE_NALEZENO = 0;
        public static int UPRAVENO_SLOVO_SLOVO_BYLO_ZMENENO = 1;

        /// <summary>
        /// Seznam slov slovniku.
        /// </summary>
        public List<Slovo> SeznamSlov
        {
            get { return _seznamSlov; }
            set { _seznamSlov = value; }
        }
        private List<Slovo> _seznamSlov = null;

        /// <summary>
        /// Konstruktor vytvoří prázdnou slovní zásobu.
        /// </summary>
        public SlovniZasoba()
        {
            _seznamSlov = new List<Slovo>();
        }

        /// <summary>
        /// Metoda se pokusí najít slovo shodné s parametrovaným slovem.
        /// Pokud bude nalezeno, je vrácena reference na toto slovo jinak je vrácena null.
        /// </summary>
        /// <param name="slovoOriginal">Slovo originálu, které je vyhledáváno ve slovní zásobě.</param>
        /// <param name="slovoOriginalVyslovnost">Výslovnost originálu, která je vyhledávána ve slovní zásobě.</param>
        /// <param name="slovoPreklad">Slovo překladu, které je vyhledáváno ve slovní zásobě.</param>
        /// <param name="slovoVyslovnostPrekladu">Výslovnost překladu,která je vyhledávána ve slovní zásobě.</param>
        /// <returns>Reference ne nalezené slovo.</returns>
        internal Slovo NajdiSlovo(string slovoOriginal, string slovoOriginalVyslovnost, string slovoPreklad, string slovoVyslovnostPrekladu)
        {
            for (int i = 0; i < _seznamSlov.Count; i++)
            {
                if (_seznamSlov[i].SlovoOriginal.ToUpper() == slovoOriginal.ToUpper()
                    && _seznamSlov[i].SlovoVyslovnostOriginalu.ToUpper() == slovoOriginalVyslovnost.ToUpper()     
                    && _seznamSlov[i].SlovoPreklad.ToUpper() == slovoPreklad.ToUpper()
                    && _seznamSlov[i].SlovoVyslovnostPrekladu.ToUpper() == slovoVyslovnostPrekladu.ToUpper()
                    && _seznamSlov[i].SlovoTyp != Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                    return _seznamSlov[i];
            }

            return null;
        }

        /// <summary>
        /// Metoda přidá zadané slovo ve slovní zásobě, přitom nastaví id slova,
        /// podle poslední informace o slovníku, která je přebírána jako parametr,
        /// která obsahuje id posledního slova ve slovní zásobě a je přitom modifikována.
        /// </summary>
        /// <param name="noveSlovo">Slovo, které má být přidáno.</param>
        /// <param name="slovnikInfo">Info o slovníku, které je modifikováno.</param>
        internal void PridejSlovo(Slovo noveSlovo, app.data.slovnik.SlovnikInfo slovnikInfo)
        {
            noveSlovo.SlovoId = slovnikInfo.IdPoslednihoSlova + 1;
            slovnikInfo.IdPoslednihoSlova = slovnikInfo.IdPoslednihoSlova + 1;
            _seznamSlov.Add(noveSlovo);
        }

        /// <summary>
        /// Metoda se pokusí v těle slovní zásoby najít slovo upravované, pokud je nalezeno,
        /// je nahrazeno slovem novým a je vrácena hodnota UPRAVENO_SLOVO_SLOVO_BYLO_ZMENENO.
        /// Pokud upravované slovo nebylo nalezeno, je vrácena hodnota UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF.
        /// Pokud slovní zásoba již obsahuje jiné slovo (s jiným id) shodné se slovem novým,
        /// nic se nemění a vrátí se hodnota UPRAVENO_SLOVO_NE_SLOVO_EXISTUJE_NALEZENO.
        /// </summary>
        /// <param name="upravovaneSlovo">Slovo, které chceme upravit.</param>
        /// <param name="noveSlovo">Nové slovo, kterým chceme nahradit to staré.</param>
        /// <returns>Určuje, zda operace proběhla v pořádku či nikoliv.</returns>
        internal int UpravitSlovo(Slovo upravovaneSlovo, Slovo noveSlovo)
        {
            int index = _seznamSlov.IndexOf(upravovaneSlovo);

            if(index == -1)
                return UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF;

             Slovo hledaneSlovo = NajdiSlovo(noveSlovo.SlovoOriginal, noveSlovo.SlovoVyslovnostOriginalu, noveSlovo.SlovoPreklad,
                 noveSlovo.SlovoVyslovnostPrekladu);

             if (hledaneSlovo != null && _seznamSlov[index].SlovoId != hledaneSlovo.SlovoId)
                 return UPRAVENO_SLOVO_NE_SLOVO_EXISTUJE_NALEZENO;


            _seznamSlov[index] = noveSlovo;

            return UPRAVENO_SLOVO_SLOVO_BYLO_ZMENENO;
        }

        /// <summary>
        /// Metoda nahradí slovo se stejným id, jako má upravované slovo, slovem novým.
        /// </summary>
        /// <param name="upravovaneSlovo">Slovo, které chceme upravit.</param>
        /// <param name="noveSlovo">Nové slovo, kterým chceme nahradit to staré.</param>
        [System.Obsolete("SSSS",true)]
        internal void UpravitSlovoProImport(Slovo upravovaneSlovo, Slovo noveSlovo)
        {
            int idx = -1;

            for (int i = 0; i < _seznamSlov.Count; i++) {
                if (_seznamSlov[i].SlovoId == upravovaneSlovo.SlovoId) {
                    idx = i;
                    break;
                }
            }

            _seznamSlov[idx] = noveSlovo;
        }

        /// <summary>
        /// Metoda smaže zadané slovo. 
        /// </summary>
        /// <param name="slovo">Slovo, které chceme smazat.</param>
        internal void SmazSlovo(Slovo slovo)
        {
            if (slovo.SlovoTyp == Slovo.TYP_SLOVA_MOJE)
                _seznamSlov.Remove(slovo);
            else
            {
                for (int i = 0; i < _seznamSlov.Count; i++)
                    if (_seznamSlov[i].SlovoId == slovo.SlovoId)
                    {
                        _seznamSlov[i].SlovoTyp = Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE;
                        return;
                    }
            }

        }

        /// <summary>
        /// Metoda se pokusí ve slovní zásobě najít slovo se zadaným ID a pokud je nalezeno,
        /// je vráceno jinak je vrácena null.
        /// </summary>
        /// <param name="idSlova">ID slova.</param>
        /// <returns>Reference na nalezené slovo, null pokud nebylo nalezeno.</returns>
        internal Slovo NajdiSlovo(int idSlova)
        {
            for (int i = 0; i < _seznamSlov.Count; i++)
            {
                if (_seznamSlov[i].SlovoId == idSlova)
                    return _seznamSlov[i];
            }

            return null;
        }
    }
}
