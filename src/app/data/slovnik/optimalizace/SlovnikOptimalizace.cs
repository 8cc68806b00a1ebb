using Langu.data.slovnik;

namespace Langu.app.data.slovnik.optimalizace
{
    class SlovnikOptimalizace
    {
        /// <summary>
        /// metoda pro optimalizaci slovníku - odstraní smazaná slova, vlastní, upravená a importovaná slova nastaví na ORIGINAL
        /// </summary>
        /// <param name="slovnik">slovník který chci optimalizovat</param>
        public void OptimalizovatSlovnik(Slovnik slovnik)
        {
            for (int i = 0;i < slovnik.SlovniZasobaSlovniku.SeznamSlov.Count; i++)
            {
                if (slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp == Slovo.TYP_SLOVA_MOJE)
                {
                    slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp = Slovo.TYP_SLOVA_ORIGINALNI;
                }
                else if (slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE)
                {
                    slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp = Slovo.TYP_SLOVA_ORIGINALNI;
                }
                else if (slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp == Slovo.TYP_SLOVA_IMPORTOVANE)
                {
                    slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp = Slovo.TYP_SLOVA_ORIGINALNI;
                }
                else if (slovnik.SlovniZasobaSlovniku.SeznamSlov[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                {
                    slovnik.SlovniZasobaSlovniku.SeznamSlov.RemoveAt(i);
                    i--; // po odebrání prvku se další prvky posunuly
                }
            }
            // ulozime slovnik
            slovnik.UlozSlovnik();
        }

    }
}
