/*
 * Main window that holds one open dictionary in _slovnik and shows its vocabulary in the grid
 * ldgSlovniZasoba. On load it reads the settings and tries to reopen the last dictionary file, and
 * falls back to the selection dialog if that throws. Most menu handlers open a modal dialog, hand
 * it _slovnik, and refill the grid from _slovnik only when the dialog sets its refresh flag;
 * delete and the direction toggle change _slovnik themselves and then refill. Items that need a
 * dictionary stay disabled until OtevritSlovnik succeeds, because their handlers use _slovnik
 * without a null check.
 */
using System;
using System.Windows.Forms;
using Langu.app.data.slovnik;
using Langu.app.data.slovnik.export;
using Langu.app.gui;
using Langu.data.slovnik;

namespace Langu
{
    /// <summary>
    /// Hlavní okno aplikace se slovní zásobou otevřeného slovníku a menu všech dialogů.
    /// </summary>
    public partial class LanguMainForm : Form
    {
        /// <summary>
        /// Nastavení aplikace (poslední otevřený slovník).
        /// </summary>
        private Nastaveni _nastaveni = new Nastaveni();

        /// <summary>
        /// Otevřený slovník, null pokud žádný otevřený není.
        /// </summary>
        private Slovnik _slovnik = null;

        public LanguMainForm()
        {
            InitializeComponent();
            // No dictionary is open yet, so every item that dereferences _slovnik starts disabled.
            PovolitPolozkySlovniku(false);
        }

        /// <summary>
        /// Při startu otevře naposledy otevřený slovník, pokud ho nelze načíst, nabídne výběr slovníku.
        /// </summary>
        private void LanguMainForm_Load(object sender, EventArgs e)
        {
            // Settings must be read first, because the next step takes the last file name from
            // them.
            _nastaveni.NactiNastaveni();

            // Any exception while building or showing the dictionary is swallowed here and the
            // user picks one instead; if that choice is cancelled, the window stays empty with its
            // dictionary items disabled.
            try
            {
                OtevritSlovnik(_nastaveni.PosledniOtevrenySlovnikSoubor);
            }
            catch
            {
                VybratSlovnik();
            }
        }

        /// <summary>
        /// Metoda načte slovník ze souboru a zobrazí jeho slovní zásobu.
        /// </summary>
        /// <param name="jmenoSouboru">Jméno souboru slovníku bez koncovky.</param>
        private void OtevritSlovnik(string jmenoSouboru)
        {
            // If the Slovnik constructor throws, _slovnik is left unassigned, so a previously open
            // dictionary stays in place.
            _slovnik = new Slovnik(jmenoSouboru);
            ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
            Text = Program.APP_NAME + " - " + _slovnik.InformaceSlovniku.JmenoSlovniku;
            // Enabling comes last, so items are enabled only after loading and filling the grid
            // have not thrown.
            PovolitPolozkySlovniku(true);
        }

        /// <summary>
        /// Metoda zobrazí výběr dostupných slovníků, otevře vybraný slovník a zapamatuje si ho v nastavení.
        /// </summary>
        private void VybratSlovnik()
        {
            VyberDostupnehoSlovniku vyberSlovniku = new VyberDostupnehoSlovniku();
            vyberSlovniku.ShowDialog();

            // Null means nothing was chosen, and the current dictionary, if any, stays open.
            if (vyberSlovniku.SouborVybranehoSlovniku != null)
            {
                try
                {
                    OtevritSlovnik(vyberSlovniku.SouborVybranehoSlovniku);
                    // The file is remembered only after OtevritSlovnik succeeded, so a file that
                    // fails to load never becomes the one reopened at start.
                    _nastaveni.PosledniOtevrenySlovnikSoubor = vyberSlovniku.SouborVybranehoSlovniku;
                    _nastaveni.UpravitNastaveni();
                }
                catch (Exception ex)
                {
                    // The error is shown rather than rethrown, because this method is also called
                    // from the catch block in LanguMainForm_Load.
                    MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Položky menu, které potřebují otevřený slovník, jsou povoleny jen s otevřeným slovníkem.
        /// </summary>
        private void PovolitPolozkySlovniku(bool povolit)
        {
            foreach (ToolStripItem polozka in new ToolStripItem[] { mniOptimalizovat, mniExportovat, mniImportovat,
                mniPridat, mniUpravit, mniSmazat, mniOtocitSmer })
            {
                polozka.Enabled = povolit;
            }
        }

        /// <summary>
        /// Metoda vrátí slovo aktuálního řádku seznamu slov, null pokud žádný řádek není vybrán.
        /// </summary>
        private Slovo GetVybraneSlovo()
        {
            // CurrentRow is null when the grid has no current cell, for example an empty
            // vocabulary; the row index is mapped back to its word by the grid.
            DataGridViewRow radek = ldgSlovniZasoba.GetDataGridView().CurrentRow;
            return radek == null ? null : ldgSlovniZasoba.GetSlovo(radek.Index);
        }

        /// <summary>
        /// Metoda otevře dialog pro přidání (slovo je null) nebo úpravu slova.
        /// </summary>
        private void UpravitSlovo(Slovo slovo)
        {
            SlovoUpravy slovoUpravy = new SlovoUpravy();
            slovoUpravy.NastavitUpravovaneSlovo(_slovnik, slovo);
            slovoUpravy.ShowDialog();

            // The dialog writes its changes to _slovnik itself; the grid is rebuilt only when it
            // reports that the vocabulary changed.
            if (slovoUpravy.ProvestAktualizaciSlovniZasoby)
                ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
        }

        private void mniOtevritSlovnik_Click(object sender, EventArgs e)
        {
            VybratSlovnik();
        }

        private void mniOptimalizovat_Click(object sender, EventArgs e)
        {
            OptimalizovatSlovnik optimalizovat = new OptimalizovatSlovnik();
            optimalizovat.NastavitSlovnik(_slovnik);
            optimalizovat.ShowDialog();

            if (optimalizovat.ProvestAktualizaciSlovniZasoby)
                ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
        }

        private void mniExportovat_Click(object sender, EventArgs e)
        {
            Exportovat exportovat = new Exportovat();
            exportovat.ShowDialog();

            if (exportovat.ProvestExport)
            {
                // For a dictionary file name "abc" the path is CESTA_K_APLIKACI + "abc.exp";
                // File.Create in the exporter overwrites an earlier export of the same dictionary.
                string soubor = Program.CESTA_K_APLIKACI + _slovnik.InformaceSlovniku.JmenoSouboru + ".exp";
                new SlovnikExport().ExportovatSlovniZasobu(_slovnik, soubor);
                MessageBox.Show("Slovní zásoba byla exportována do souboru " + soubor, "Export",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mniImportovat_Click(object sender, EventArgs e)
        {
            Importovat importovat = new Importovat();
            importovat.NastavitSlovnik(_slovnik);
            importovat.ShowDialog();

            if (importovat.ProvestAktualizaciSlovniZasoby)
                ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
        }

        private void mniKonec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mniPridat_Click(object sender, EventArgs e)
        {
            UpravitSlovo(null);
        }

        private void mniUpravit_Click(object sender, EventArgs e)
        {
            Slovo slovo = GetVybraneSlovo();
            // Edit does nothing when no row is current.
            if (slovo != null)
                UpravitSlovo(slovo);
        }

        private void mniSmazat_Click(object sender, EventArgs e)
        {
            Slovo slovo = GetVybraneSlovo();
            if (slovo == null)
                return;

            // The deletion is saved to the file at once, before the grid is rebuilt.
            _slovnik.SlovniZasobaSlovniku.SmazSlovo(slovo);
            _slovnik.UlozSlovnik();
            ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
        }

        private void mniOtocitSmer_Click(object sender, EventArgs e)
        {
            // Any value other than the original direction is switched back to the original, so the
            // toggle always ends on one of the two constants.
            if (_slovnik.SmerPrekladu == Slovnik.SMER_PREKLADU_ORIGINALNI)
                _slovnik.SmerPrekladu = Slovnik.SMER_PREKLADU_OTOCENY;
            else
                _slovnik.SmerPrekladu = Slovnik.SMER_PREKLADU_ORIGINALNI;

            // The direction change is not saved here; only the grid is rebuilt from _slovnik.
            ldgSlovniZasoba.NaplnitDataGridView(_slovnik);
        }

        private void mniOAplikaci_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }
    }
}
