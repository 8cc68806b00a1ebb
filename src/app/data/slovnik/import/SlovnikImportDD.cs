/*
 * Imports a dictionary's word list from a binary export file into the open dictionary. The file
 * holds two serialized objects in a fixed order: first a SlovnikExportInfo header, then a
 * List<Slovo>. ImportSlovniZasoby reads both, refuses the import when the header's dictionary name
 * differs from the open one, and then routes each word by its SlovoTyp. Depending on that type, a
 * word is added, replaced after confirmation in a modal ImportDetail window, or deleted. Results
 * land in counters, in the log and in the dictionary, which is saved once at the end.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Langu.data.slovnik;
using System.Windows.Forms;
using Langu.app.gui;
using Langu.app.data.slovnik.export;

namespace Langu.app.data.slovnik.import
{
    /// <summary>
    /// Each counter starts at zero only when the instance is created, so the statistics it reports
    /// cover every import run on that instance.
    /// </summary>
    class SlovnikImportDD
    {  
        /// <summary>
        /// Stays null until NactiSlovniZasobuImport has run, and is set back to null when the
        /// dictionary names do not match.
        /// </summary>
        private List<Slovo> _slovaNaImport = null;
        /// <summary>
        /// Header read from the file before the word list; its JmenoSlovniku decides whether the
        /// import may continue.
        /// </summary>
        private SlovnikExportInfo _exportInfo = null;
        private Slovnik _slovnik = null;
        /// <summary>
        /// Written into every word that ImportPridatNoveSlovo adds as new.
        /// </summary>
        private String _autorPrekladu = "";

        /// <summary>
        /// Receives one entry per TYP_SLOVA_MOJE word and one per id-miss word added by
        /// ImportSlovaOriginalniUpravene.
        /// </summary>
        LogImportu _logImport = new LogImportu();

        /// <summary>
        /// Set to true only at the end of ZacniProvadetImport, and only when at least one of the
        /// four counters checked there is above zero.
        /// </summary>
        bool _provestAktualizaciSlovniZasoby = false;
        public bool ProvestAktualizaciSlovniZasoby
        {
            get { return _provestAktualizaciSlovniZasoby; }
        }

        /// <summary>
        /// Counts every word added by ImportPridatNoveSlovo, including words of the edited-original
        /// type whose id was not found.
        /// </summary>
        int _pocetPridanychNovychSlov = 0;
        public int PocetPridanychNovychSlov
        {
            get {
                return _pocetPridanychNovychSlov;
            }
        }

        /// <summary>
        /// Counts existing words that the user agreed to replace while importing TYP_SLOVA_MOJE
        /// words.
        /// </summary>
        int _pocetUpravenychNovychSlov = 0;
        public int PocetUpravenychNovychSlov
        {
            get
            {
                return _pocetUpravenychNovychSlov;
            }
        }


        /// <summary>
        /// Counts confirmed imports of TYP_SLOVA_ORIGINALNI_UPRAVENE words, whether the stored word
        /// was replaced or the new one appended.
        /// </summary>
        int _pocetUpravenychSlov = 0;
        public int PocetUpravenychSlov
        {
            get {
                return _pocetUpravenychSlov;
            }
        }

        int _pocetPridanychUpravenychSlov = 0;
        public int PocetPridanychUpravenychSlov { get {
                return _pocetPridanychUpravenychSlov;
            }
        }

        /// <summary>
        /// Counts words removed after the user confirmed the deletion.
        /// </summary>
        int _pocetSmazanychSlov = 0;
        public int PocetSmazanychSlov { get {
                return _pocetSmazanychSlov;
            } }

        /// <summary>
        /// The file must be loaded before the name check, because the check reads _exportInfo. On a
        /// mismatch nothing is changed and nothing is saved. File.Open with FileMode.Open throws if
        /// the file does not exist.
        /// </summary>
        public void ImportSlovniZasoby(String souborFullPath, Slovnik slovnik, String autorPrekladu)
        {
            _slovnik = slovnik;
            _autorPrekladu = autorPrekladu;

            NactiSlovniZasobuImport(souborFullPath);

            if(_exportInfo.JmenoSlovniku != slovnik.InformaceSlovniku.JmenoSlovniku)
            {
                MessageBox.Show("Jméno otevřeného slovníku nesouhlasí se jménem importovaného slovníku = import nelze provést!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _exportInfo = null;
                _slovaNaImport = null;
                return;
            }

            ZacniProvadetImport();
        }

        /// <summary>
        /// Looks for a word with the same original, original pronunciation, translation and
        /// translation pronunciation. Only when there is no such word is the imported object itself
        /// stamped with the author and TYP_SLOVA_IMPORTOVANE and added. It returns that object, or
        /// null for a duplicate.
        /// </summary>
        private Slovo ImportPridatNoveSlovo(Slovo slovoNaImport)
        {
            Slovo slovo;

            if((slovo = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoOriginal, slovoNaImport.SlovoVyslovnostOriginalu, slovoNaImport.SlovoPreklad, slovoNaImport.SlovoVyslovnostPrekladu)) == null)
            {
                slovoNaImport.AutorPrekladu = _autorPrekladu;
                slovoNaImport.SlovoTyp = Slovo.TYP_SLOVA_IMPORTOVANE;
                _slovnik.SlovniZasobaSlovniku.PridejSlovo(slovoNaImport, _slovnik.InformaceSlovniku);
                _pocetPridanychNovychSlov++;
                return slovoNaImport;
            }

            return null;
        }


        /// <summary>
        /// Existující slovo se liší v poznámkách nebo autorovi, o importu tedy rozhoduje uživatel v detailu importu.
        /// </summary>
        private bool RozhodujeUzivatel(Slovo slovo, Slovo slovoNaImport)
        {
            // For example, two words with identical texts whose notes are "a" and "b" make this
            // true, and the dialog is shown.
            return slovoNaImport.SlovoPoznamky != slovo.SlovoPoznamky || slovoNaImport.AutorPrekladu != slovo.AutorPrekladu;
        }

        /// <summary>
        /// A duplicate with equal notes and author returns null without any dialog. Otherwise the
        /// user decides, and on confirmation the stored word is replaced by the one built in the
        /// dialog.
        /// </summary>
        private Slovo ImportPridatNoveSlovoSUpravou(Slovo slovo, Slovo slovoNaImport)
        {
            if (RozhodujeUzivatel(slovo, slovoNaImport))
            {
                // Nově vytvořený detail je modální = okno čeká až uživatel zavře tento detail 
                ImportDetail d = new ImportDetail();
                d.NastavDetailImportu(slovoNaImport, slovo, Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE);
                d.ShowDialog();

                // V okně je definovaná property, ze které zjistím, že si přeje uživatel provést import:
                // Pokud ano:
                // ImportujNoveSlovo() = vygeneruji nové slovo podvelení v detailu (třeba ponechání původního slova nebo použití slova importovaného
                if (d.ProvestImport)
                {
                    Slovo noveSlovo = d.VytvorNoveSlovo();
                    noveSlovo.SlovoTyp = Slovo.TYP_SLOVA_IMPORTOVANE;

                    _slovnik.SlovniZasobaSlovniku.UpravitSlovo(slovo, noveSlovo);

                    _pocetUpravenychNovychSlov++;
                    return noveSlovo;
                }
                else
                {
                    return null;
                }
            }
            else
                return null;

        }


        /// <summary>
        /// Handles words the exporting user created. Outcomes map to log types: added (no old
        /// word), replaced (old and new word), or a rejection type chosen by
        /// ZjistiTypProZamitnutiAkce.
        /// </summary>
        private void ImportSlovaMoje(Slovo slovoNaImport)
        {
            Slovo vysledek = ImportPridatNoveSlovo(slovoNaImport);

            // TYP_ZAZNAM_PRIDAT_NOVE_SLOVO
            if (vysledek != null)
            {
                _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO, null, slovoNaImport);
            }
            else
            {
                // The search is repeated because ImportPridatNoveSlovo returns null for a
                // duplicate instead of returning the word it found.
                Slovo existujiciSlovo = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoOriginal, slovoNaImport.SlovoVyslovnostOriginalu, slovoNaImport.SlovoPreklad, slovoNaImport.SlovoVyslovnostPrekladu);
                Slovo vysledekUpravene = null;
                if ((vysledekUpravene = ImportPridatNoveSlovoSUpravou(existujiciSlovo, slovoNaImport)) != null)
                {
                    _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO, existujiciSlovo, vysledekUpravene);
                }
                else
                {
                    // RozhodujeUzivatel is evaluated again so the rejection type can tell an
                    // identical duplicate from a change the user declined.
                    _logImport.PridejZaznamDoLogu(_logImport.ZjistiTypProZamitnutiAkce(RozhodujeUzivatel(existujiciSlovo, slovoNaImport), LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO), existujiciSlovo, slovoNaImport);
                }
            }
        }


        /// <summary>
        /// Matches by SlovoId, not by text. If the id is missing, the word is added as new, but a
        /// text duplicate is skipped without a log entry. If the id is found, the dialog is always
        /// shown, even when nothing differs.
        /// </summary>
        private void ImportSlovaOriginalniUpravene(Slovo slovoNaImport)
        {
            Slovo slovo = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoId);

            if (slovo == null)
            {
                Slovo vysledek = ImportPridatNoveSlovo(slovoNaImport);

                if (vysledek != null)
                {
                    _logImport.PridejZaznamDoLogu(LogImportu.TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO, null, slovoNaImport);
                }
            }
            else
            {
                // nově vytvořený detail je modální = okno čeká až uživatel zavře tento detail 
                ImportDetail d = new ImportDetail();
                d.NastavDetailImportu(slovoNaImport, slovo, Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE);
                d.ShowDialog();

                // V okně je definovaná property, ze které zjistím, že si přeje uživatel provést import:
                // Pokud ano:

                // ImportujNoveSlovo() = vygeneruji nové slovo podvelení v detailu (třeba ponechání původního slova nebo použití slova importovaného
                if (d.ProvestImport)
                {
                    Slovo noveSlovo = d.VytvorNoveSlovo();
                    noveSlovo.SlovoTyp = Slovo.TYP_SLOVA_IMPORTOVANE;

                    // When UpravitSlovo reports that the old word is not in the list, the new word
                    // is appended instead, and the counter still grows by one.
                    if (_slovnik.SlovniZasobaSlovniku.UpravitSlovo(slovo, noveSlovo) == SlovniZasoba.UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF) {
                        _slovnik.SlovniZasobaSlovniku.PridejSlovo(noveSlovo, _slovnik.InformaceSlovniku);
                    }

                    _pocetUpravenychSlov++;
                }
            }
        }


        /// <summary>
        /// Words whose id is not in the dictionary are skipped silently. This path writes nothing
        /// to the log.
        /// </summary>
        private void ImportovatSlovaOriginalniSmazane(Slovo slovoNaImport)
        {
            Slovo slovo = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(slovoNaImport.SlovoId);

            if (slovo == null)
            {
                return;
            }

            // Nově vytvořený detail je modální = okno čeká až uživatel zavře tento detail 
            ImportDetail d = new ImportDetail();
            d.NastavDetailImportu(slovoNaImport, slovo, Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE);
            d.ShowDialog();

            // V okně je definovaná property, ze které zjistím, že si přeje uživatel provést import:
            // Pokud ano:
            // ImportujNoveSlovo() = vygeneruji nové slovo podvelení v detailu (třeba ponechání původního slova nebo použití slova importovaného
            if (d.ProvestImport)
            {
                _slovnik.SlovniZasobaSlovniku.SmazSlovo(slovo);
                _pocetSmazanychSlov++;
            }
        }



        /// <summary>
        /// Types other than the three handled here are ignored. The dictionary is saved after the
        /// loop even when no word changed.
        /// </summary>
        private void ZacniProvadetImport()
        {
            for (int i = 0; i < _slovaNaImport.Count; i++)
            {
                if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_MOJE)
                {
                    ImportSlovaMoje(_slovaNaImport[i]);
                }
                else if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE)
                {
                    ImportSlovaOriginalniUpravene(_slovaNaImport[i]);
                }
                else if (_slovaNaImport[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                {
                    ImportovatSlovaOriginalniSmazane(_slovaNaImport[i]);
                }
            }

            // Uložení slovníku.
            _slovnik.UlozSlovnik();

            // Výsledek = initializace statistik v slovníku
            if (_pocetPridanychNovychSlov > 0 || _pocetUpravenychNovychSlov > 0 || _pocetUpravenychSlov > 0 || _pocetSmazanychSlov > 0)
            {
                _provestAktualizaciSlovniZasoby = true;
            }
        }


        /// <summary>
        /// The two Deserialize calls must run in this order on the same stream, matching the order
        /// the export wrote them. Types are resolved through the PovoleneTypySlovniku binder.
        /// </summary>
        private void NactiSlovniZasobuImport(String souborFullPath)
        {
            using (FileStream fileExport = File.Open(souborFullPath, FileMode.Open))
            {
                // Nactení informací o importu: a slov ze souboru
                BinaryFormatter bfExport = new BinaryFormatter { Binder = new PovoleneTypySlovniku() };
                _exportInfo = (SlovnikExportInfo)bfExport.Deserialize(fileExport);
                _slovaNaImport = (List<Slovo>)bfExport.Deserialize(fileExport);
            }

        }

        /// <summary>
        /// Reads only the header, so a file can be inspected without loading its words or changing
        /// this instance's state.
        /// </summary>
        public SlovnikExportInfo NactiInformaceImportu(String souborFullPath)
        {
            using (FileStream fileExport = File.Open(souborFullPath, FileMode.Open))
            {
                // Nactení informací o importu ze souboru
                BinaryFormatter bfExport = new BinaryFormatter { Binder = new PovoleneTypySlovniku() };
                return (SlovnikExportInfo)bfExport.Deserialize(fileExport);
            }
        }





    }
}
