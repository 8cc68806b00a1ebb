using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Langu.app.data.slovnik.export;
using Langu.app.gui;
using Langu.data.slovnik;

namespace Langu.app.data.slovnik.import
{
    class SlovnikImport
    {
        /// <summary>
        /// interní proměnná, která nese informaci, zda se má aktualizovat slovní zásoba v okně překladače
        /// </summary>
        private bool _provestAktualizaciSlovniZasoby = false;
        public bool ProvestAktualizaciSlovniZasoby { get { return _provestAktualizaciSlovniZasoby; } }

        /// <summary>
        /// metoda, která provede import souboru slovníku do aktuálního slovníku a naplní log importu
        /// </summary>
        /// <param name="souborFullPath">celá cesta nebo jen nazev souboru se slovniky</param>
        /// <param name="slovnik">instance aktuálního slovníku</param>
        /// <param name="autorPrekladu">autor překladu, který se nastaví importovaným slovům</param>
        public void ImportSlovniZasoby(string souborFullPath, Slovnik slovnik, string autorPrekladu)
        {
            _slovnik = slovnik;
            _autorPrekladu = autorPrekladu;
            // nacítám slovník
            NactiSlovniZasobuImport(souborFullPath);

            // pokud naše aktualni jazyky se neshodují s jazyky exportu nedelat nic
            if (_exportInfo.IdJazyk1 != slovnik.InformaceSlovniku.IdJazyk1 || _exportInfo.IdJazyk2 != slovnik.InformaceSlovniku.IdJazyk2)
            {
                MessageBox.Show("Jazyky otevřeného slovníku nesouhlasí s jazyky v importovaném slovníku, import nelze provést!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

                _exportInfo = null;
                _slovaNaImport = null;
            }
            else 
            {
                ZacniProvadetImport();

                // vypis reportu importu
                string vystup = "Bylo importovánno: \n";
                vystup += " - Nových slov: " + _logImport.PocetPridanychNovychSlov + "\n";
                vystup += " - Nových upravených slov: " + _logImport.PocetUpravenychNovychSlov + "\n";
                vystup += " - Upravených slov: " + _logImport.PocetUpravenychSlov + "\n";
                vystup += " - Autom. přidaných upravených slov: " + _logImport.PocetPridanychUpravenychSlov + "\n";
                vystup += " - Smazaných slov: " + _logImport.PocetSmazanychSlov + "";

                MessageBox.Show(vystup, "Informace o importu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// metoda, která přidá slovo z importu do lokální slovní zásoby a zapíše informaci do logu importu
        /// </summary>
        /// <param name="slovoNaImport">slovo na import</param>
        private void ImportPridaniSlova(Slovo slovoNaImport, int typZaznamuProImport)
        {
            Slovo slovoImportovat = null;

            // zjistím, jestli slovo už existuje ve slovníku (testuji jen originál, překlad a výslovnosti)
            if ((slovoImportovat = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoOriginal, slovoNaImport.SlovoVyslovnostOriginalu, slovoNaImport.SlovoPreklad, slovoNaImport.SlovoVyslovnostPrekladu)) != null)
            {
                // pokud se liší poznámky, rozhodne uživatel
                // neřesíme autora a datum
                if (slovoImportovat.SlovoPoznamky.ToUpper() != slovoNaImport.SlovoPoznamky.ToUpper())
                {
                    // je nutná interakce uživatele
                    ZobrazitImportDetail(slovoImportovat, slovoNaImport, typZaznamuProImport);
                }
                else
                {
                    // slovo je stejné, pouze zapíšeme do logu, že akce nebyla provedena
                    // pokud nejde o přidání nového slova, jde o úpravu slova
                    if (typZaznamuProImport != LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
                    {
                        typZaznamuProImport = LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO;
                    }

                    _logImport.PridejZaznamDoLogu(_logImport.ZjistiTypProZamitnutiAkce(false, typZaznamuProImport), slovoImportovat, slovoNaImport);
                }
            }
            else
            {
                // slovo neexistuje muzu ho pridat
                _slovnik.SlovniZasobaSlovniku.PridejSlovo(slovoNaImport, _slovnik.InformaceSlovniku);

                // zapíšu do logu přidání slova
                _logImport.PridejZaznamDoLogu(typZaznamuProImport, null, slovoNaImport);
            }
        }

        private void ZobrazitImportDetail(Slovo slovo, Slovo slovoNaImport, int typZaznamuProImport)
        {
            // zobrazíme detail importu uživateli
            ImportDetail importDetail = new ImportDetail();

            // vyplníme detail, aby uživatel mohl slovo upravit
            importDetail.NastavDetailImportu(slovoNaImport, slovo, Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE);
            importDetail.ShowDialog();

            // pokud uživatel import potvrdil
            if (importDetail.ProvestImport)
            {
                // vytvoříme nové slovo z detailu importu
                Slovo novaSlovo = importDetail.VytvorNoveSlovo();
                novaSlovo.SlovoTyp = Slovo.TYP_SLOVA_IMPORTOVANE;

                // upravíme slovo ve slovní zásobě
                int importProvest = _slovnik.SlovniZasobaSlovniku.UpravitSlovo(slovo, novaSlovo);

                // slovo, které se mělo upravit, ve slovní zásobě neexistuje
                if (importProvest == SlovniZasoba.UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF)
                {
                    // přidáme nové slovo do slovníku
                    _slovnik.SlovniZasobaSlovniku.PridejSlovo(novaSlovo, _slovnik.InformaceSlovniku);


                    // zapisu log
                    if (typZaznamuProImport == LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
                    {
                        typZaznamuProImport = LogImportu.TYP_ZAZNAM_PRIDAT_UPRAVENE_SLOVO;                        
                    }
                    else
                    {
                        typZaznamuProImport = LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO;
                    }

                    _logImport.PridejZaznamDoLogu(typZaznamuProImport, slovo, slovoNaImport);
                }
                else if (importProvest == SlovniZasoba.UPRAVENO_SLOVO_NE_SLOVO_EXISTUJE_NALEZENO)
                {
                    // upravené slovo už ve slovníku existuje
                    MessageBox.Show("Nové slovo již ve slovníku existuje, import nelze provést!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // zobrazíme detail znovu
                    ZobrazitImportDetail(slovo, novaSlovo, typZaznamuProImport);
                }
                else
                {
                    // bylo slovo uspesne updatovano
                    if (typZaznamuProImport == LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
                    {
                        typZaznamuProImport = LogImportu.TYP_PRIDAT_NOVE_SLOVO_JIZ_EXISTOVALO_A_BYLO_NEJPRVE_UPRAVENO_UZIVATELEM_A_PRIDANO;
                    }
                    else if (typZaznamuProImport == LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO)
                    {
                        // úprava slova byla uložena
                        typZaznamuProImport = LogImportu.TYP_SLOVO_UPRAVENO_BYLO_UPRAVENO_A_ULOZENO;
                    }
                    else
                    {
                        // uživatel ručně upravil slovo, které ve slovní zásobě neexistovalo
                        typZaznamuProImport = LogImportu.TYP_ZAZNAM_UPRAVIL_SLOVO_A_BYLO_PRIDANO_PROTOZE_NEEXISTOVALO;
                    }

                    _logImport.PridejZaznamDoLogu(typZaznamuProImport, slovo, novaSlovo);
                }
            }
            else
            {
                // zapíšu do logu, že uživatel import zamítl
                _logImport.PridejZaznamDoLogu(_logImport.ZjistiTypProZamitnutiAkce(true, typZaznamuProImport), slovo, slovoNaImport);
            }
        }

        /// <summary>
        /// metoda, která po potvrzení uživatelem smaže slovo a zapíše výsledek do logu
        /// </summary>
        /// <param name="slovoNaImport">slovo ke smazání</param>
        private void ImportSmazatSlovo(Slovo slovoNaImport)
        {
            Slovo slovoSmazat = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoId);

            // pokud slovo neexistuje, jen to zapíšeme do logu
            if (slovoSmazat == null)
            {
                _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_NEEXISTUJE, null, slovoNaImport);
            }
            else if (slovoSmazat.SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
            {
                // slovo už je označeno jako smazané, jen to zapíšeme do logu
                _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_UZ_JE_OZNACENO_JAKO_SMAZANE, null, slovoNaImport);
            }
            else
            {
                ImportDetail importDetail = new ImportDetail();
                importDetail.NastavDetailImportu(slovoNaImport, slovoSmazat, Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE);
                importDetail.ShowDialog();
                // pokud uživatel smazání potvrdil
                if (importDetail.ProvestImport)
                {
                    _slovnik.SlovniZasobaSlovniku.SmazSlovo(slovoSmazat);
                    _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO, slovoSmazat, slovoNaImport);
                }
                else
                {
                    // zapíšeme do logu, že uživatel smazání zamítl
                    _logImport.PridejZaznamDoLogu(_logImport.ZjistiTypProZamitnutiAkce(true, LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO), slovoSmazat, slovoNaImport);
                }
            }
        }

        /// <summary>
        /// metoda, která provede import slov v pořadí, v jakém byla zapsána
        /// </summary>
        private void ZacniProvadetImport()
        {
            // podle typu slova provedeme příslušnou akci
            for (int i = 0; i < _slovaNaImport.Count; i++)
            {
                // nastavíme autora překladu
                _slovaNaImport[i].AutorPrekladu = _autorPrekladu;

                if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_MOJE)
                {
                    // slovo typu MOJE je slovo nove pridane uzivatelem
                    ImportPridaniSlova(_slovaNaImport[i], LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO);
                }
                else if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE)
                {
                    Slovo slovoImportovat = null;

                    // zjistíme, zda slovo ve slovníku existuje
                    if ((slovoImportovat = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(_slovaNaImport[i].SlovoId)) == null)
                    {
                        // slovo ve slovníku není, je nutné ho přidat
                        ImportPridaniSlova(_slovaNaImport[i], LogImportu.TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO);
                    }
                    else
                    {
                        // slovo existuje, o úpravě rozhodne uživatel
                        ZobrazitImportDetail(slovoImportovat, _slovaNaImport[i], LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO);
                    }
                }
                else if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                {
                    ImportSmazatSlovo(_slovaNaImport[i]);
                }
            }

            // ulozime do slovniku
            _slovnik.UlozSlovnik();

            // uložíme log importu
            _logImport.UlozLogZaznam();

            // přidali sem slova do aktualního slovniku takže aktualizuji slovní zasobu na aktualním okně
            if (_logImport.ProvedenoPridaniSlova())
            {
                _provestAktualizaciSlovniZasoby = true;
            }
        }

        /// <summary>
        /// metoda, která načte soubor importu
        /// </summary>
        /// <param name="souborFullPath">cesta k souboru</param>
        private void NactiSlovniZasobuImport(string souborFullPath)
        {
            using (FileStream souborExportu = File.Open(souborFullPath, FileMode.Open))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializaceExportu = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new PovoleneTypySlovniku() };

                // nacti hlavičku
                _exportInfo = (SlovnikExportInfo)serializaceExportu.Deserialize(souborExportu);

                // nacti Slova ktere chceme importovat
                _slovaNaImport = (List<Slovo>)serializaceExportu.Deserialize(souborExportu);
            }
        }


        /// <summary>
        /// metoda ktera nacte pouze informace o importu ("záhlavi" souboru)
        /// </summary>
        /// <param name="souborFullPath">cesta k souboru</param>
        /// <returns>informace o exportu</returns>
        public SlovnikExportInfo NactiInformaceImportu(string souborFullPath)
        {
            using (FileStream souborExportu = File.Open(souborFullPath, FileMode.Open))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializaceExportu = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new PovoleneTypySlovniku() };

                // nacti hlavičku
                return (SlovnikExportInfo)serializaceExportu.Deserialize(souborExportu);
            }
        }


        // importovaná slova
        private List<Slovo> _slovaNaImport = null;
        // další důležité informace o importu
        private SlovnikExportInfo _exportInfo = null;
        // aktuální slovník
        private Slovnik _slovnik = null;
        // jméno autora překladu importovaných slov
        private string _autorPrekladu = "";
        // log importu
        private LogImportu _logImport = new LogImportu();
    }
}
