using System;
using System.Windows.Forms;
using Langu.data.slovnik;

namespace Langu.app.gui
{
    /// <summary>
    /// Dialog, ve kterém uživatel při importu rozhodne o slovu, které se střetlo se slovem slovníku.
    /// </summary>
    public partial class ImportDetail : Form
    {
        /// <summary>
        /// příznak, zda uživatel import slova potvrdil
        /// </summary>
        public bool ProvestImport { get { return _provestImport; } }
        private bool _provestImport = false;

        /// <summary>
        /// importované slovo
        /// </summary>
        private Slovo _slovoNaImport = null;

        /// <summary>
        /// slovo slovníku, kterého se import týká
        /// </summary>
        private Slovo _slovo = null;

        /// <summary>
        /// typ slova, které vznikne z detailu importu
        /// </summary>
        private int _typ;

        public ImportDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// metoda zobrazí importované slovo vedle slova slovníku; upravené slovo lze před importem opravit,
        /// u smazaného slova se jen potvrzuje smazání
        /// </summary>
        /// <param name="slovoNaImport">importované slovo</param>
        /// <param name="slovo">slovo slovníku</param>
        /// <param name="typ">typ slova TYP_SLOVA_ORIGINALNI_UPRAVENE nebo TYP_SLOVA_ORIGINALNI_SMAZANE</param>
        internal void NastavDetailImportu(Slovo slovoNaImport, Slovo slovo, int typ)
        {
            _slovoNaImport = slovoNaImport;
            _slovo = slovo;
            _typ = typ;

            lctSlovoOriginal.GetTextBox().Text = slovoNaImport.SlovoOriginal;
            lctVyslovnostOriginalu.GetTextBox().Text = slovoNaImport.SlovoVyslovnostOriginalu;
            lctSlovoPreklad.GetTextBox().Text = slovoNaImport.SlovoPreklad;
            lctVyslovnostPrekladu.GetTextBox().Text = slovoNaImport.SlovoVyslovnostPrekladu;
            lctPoznamky.GetTextBox().Text = slovoNaImport.SlovoPoznamky;

            labSlovnikSlovoOriginal.Text = slovo.SlovoOriginal;
            labSlovnikVyslovnostOriginalu.Text = slovo.SlovoVyslovnostOriginalu;
            labSlovnikSlovoPreklad.Text = slovo.SlovoPreklad;
            labSlovnikVyslovnostPrekladu.Text = slovo.SlovoVyslovnostPrekladu;
            labSlovnikPoznamky.Text = slovo.SlovoPoznamky;

            if (typ == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
            {
                foreach (LanguCheckTextBox pole in new LanguCheckTextBox[] { lctSlovoOriginal, lctVyslovnostOriginalu,
                    lctSlovoPreklad, lctVyslovnostPrekladu, lctPoznamky })
                {
                    pole.GetTextBox().ReadOnly = true;
                }

                labDotaz.Text = "Import žádá smazání slova. Smazat slovo ze slovníku?";
                butPotvrdit.Text = "Smazat";
            }
        }

        /// <summary>
        /// metoda vytvoří z polí detailu nové slovo s id slova slovníku a autorem importovaného slova
        /// </summary>
        /// <returns>nové slovo</returns>
        internal Slovo VytvorNoveSlovo()
        {
            return new Slovo(_slovo.SlovoId, lctSlovoOriginal.GetTextBox().Text, lctVyslovnostOriginalu.GetTextBox().Text,
                lctSlovoPreklad.GetTextBox().Text, lctVyslovnostPrekladu.GetTextBox().Text,
                lctPoznamky.GetTextBox().Text, _typ, _slovoNaImport.AutorPrekladu);
        }

        private void butPotvrdit_Click(object sender, EventArgs e)
        {
            _provestImport = true;
            Close();
        }

        private void butZamitnout_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
