using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Langu.data.slovnik
{
    class Slovnik
    {
        public static int SMER_PREKLADU_ORIGINALNI = 1;
        public static int SMER_PREKLADU_OTOCENY = 2; 

        /// <summary>
        /// Atribut pomocí jehož přistupujeme k informacím o slovníku.
        /// </summary>
        public app.data.slovnik.SlovnikInfo InformaceSlovniku
        {
            get { return _informaceSlovniku; }
        }

        /// <summary>
        /// Atribut pomocí jehož přistupujeme k slovní zásobě slovíku.
        /// </summary>
        public SlovniZasoba SlovniZasobaSlovniku
        {
            get { return _slovniZasobaSlovniku;  }
        }
        private SlovniZasoba _slovniZasobaSlovniku = null;


        /// <summary>
        /// Informace o slovníku.
        /// </summary>
        private app.data.slovnik.SlovnikInfo _informaceSlovniku = null;


        /// <summary>
        /// Příznak určující směr překladu.
        /// </summary>
        public int SmerPrekladu
        {
            get { return _smerPrekladu; }
            set { _smerPrekladu = value; }
        }
        private int _smerPrekladu = SMER_PREKLADU_ORIGINALNI;


        /// <summary>
        /// Konstruktor bez inicializace atributů.
        /// </summary>
        public Slovnik()
        {
        }

        /// <summary>
        /// Konstruktor pro načtení slovníku.
        /// </summary>
        /// <param name="jmenoSouboru">Jméno souboru slovníku bez koncovky.</param>
        public Slovnik(string jmenoSouboru)
        {
            _slovniZasobaSlovniku = new SlovniZasoba();

            NactiSlovnik(jmenoSouboru);
        }

        /// <summary>
        /// Konstruktor pro vytvoření nového slovniku
        /// Vytvoří se instnace atributu _slovniZasobaSlovniku.
        /// </summary>
        public Slovnik(string jmenoSlovniku, string jazyk1, string jazyk2, string jmenoSouboru)
        {
            _informaceSlovniku = new app.data.slovnik.SlovnikInfo(jmenoSlovniku, jazyk1, jazyk2, jmenoSouboru);
            _slovniZasobaSlovniku = new SlovniZasoba();
        }

        /// <summary>
        /// Metoda načte dle zadaného jména slovník, 
        /// jméno slovníku je název bez koncovky, která je automaticky
        /// doplněna.
        /// </summary>
        public void NactiSlovnik(string jmenoSouboruSlovniku)
        {
            try
            {
                using (FileStream fs = File.Open(Program.CESTA_K_APLIKACI + "\\dict\\" + jmenoSouboruSlovniku + ".dct", FileMode.Open))
                {
                    BinaryFormatter formater = new BinaryFormatter { Binder = new PovoleneTypySlovniku() };

                    _informaceSlovniku = (app.data.slovnik.SlovnikInfo)formater.Deserialize(fs);
                    _slovniZasobaSlovniku.SeznamSlov = (List<Slovo>)formater.Deserialize(fs);
                }
            }
            catch
            {
                throw new Exception("Slovník se nepodařilo načíst.");
            }
        }

        /// <summary>
        /// Metoda uloží aktuální slovník pod jeho jménem.
        /// </summary>
        public void UlozSlovnik()
        {
            FileStream fs = File.Create(Program.CESTA_K_APLIKACI + "\\dict\\" + _informaceSlovniku.JmenoSouboru + ".dct");

            BinaryFormatter formater = new BinaryFormatter();

            formater.Serialize(fs, _informaceSlovniku);
            formater.Serialize(fs,_slovniZasobaSlovniku.SeznamSlov);

            fs.Close();
        }

        /// <summary>
        /// Metoda vytvoří na disku slovník s daným jménem souboru
        /// a s danými parametry.
        /// </summary>
        /// <param name="jmenoSouboruSlovniku">Jmeno souboru, do kterého bude slovník uložen.</param>
        /// <param name="idJazyk1">Označení jazyka1.</param>
        /// <param name="idJazyk2">Označení jazyka2.</param>
        /// <param name="jmenoSlovniku">Jméno slovníku.</param>
        public void VytvorNovySlovnik(string jmenoSouboruSlovniku, string idJazyk1, string idJazyk2, string jmenoSlovniku)
        {
            try
            {
                FileStream fs = File.Create(Program.CESTA_K_APLIKACI + "\\dict\\" + jmenoSouboruSlovniku + ".dct");

                BinaryFormatter formater = new BinaryFormatter();

                app.data.slovnik.SlovnikInfo informaceSlovniku = new app.data.slovnik.SlovnikInfo(jmenoSlovniku, idJazyk1, idJazyk2, jmenoSouboruSlovniku);

                SlovniZasoba slovniZasoba = new SlovniZasoba();

                formater.Serialize(fs, informaceSlovniku);
                formater.Serialize(fs,slovniZasoba.SeznamSlov);

                fs.Close();
            }
            catch
            {
                throw new Exception("Slovník se nepodařilo vytvořit.");
            }
        }

        /// <summary>
        /// Metoda načte informace o slovníku ze zadané cesty a vrátí je.
        /// Parametr je celá cesta k souboru slovníku.
        /// </summary>
        /// <param name="celaCestaKSouboruSlovniku">Cesta kr souboru slovníku.</param>
        /// <returns>Information of dictionary.</returns>
        public app.data.slovnik.SlovnikInfo NactiSlovnikInfo(string celaCestaKSouboruSlovniku)
        {
            using (FileStream fs = File.Open(celaCestaKSouboruSlovniku, FileMode.Open))
            {
                BinaryFormatter formater = new BinaryFormatter { Binder = new PovoleneTypySlovniku() };

                return (app.data.slovnik.SlovnikInfo)formater.Deserialize(fs);
            }
        }
    }



}
