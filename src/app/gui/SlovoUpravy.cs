using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Langu.app.gui
{
    public partial class SlovoUpravy : Form
    {
        /// <summary>
        /// Atribut určující, zda má být provedena aktualizace slovní zásoby
        /// v tom smyslu, že může být vytvořeno nové slovo upravené nebo
        /// nově přidané slovo do slovní zásoby. Pokud není nic z toho učiněno,
        /// zůstává hodnota tohoto atributu hodnotou false.
        /// </summary>
        public bool ProvestAktualizaciSlovniZasoby
        {
            get { return _provestAktualizaciSlovniZasoby; }
        }
        private bool _provestAktualizaciSlovniZasoby = false;

        /// <summary>
        /// Reference na slovník / slovní zásobu.
        /// </summary>
        private Langu.data.slovnik.Slovnik _slovnik = null;


        /// <summary>
        /// Reference na slovo, které upravuji. Pokud je tato reference
        /// nastavena na null, znamená to, že jsem v módu přidávání
        /// nového slova, pokud tato reference referuje na nějaké slovo,
        /// pak budu upravovat slovo dle slovní zásoby.
        /// </summary>
        private Langu.data.slovnik.Slovo _upravovaneSlovo = null;


        /// <summary>
        /// Konstruktor pro standardní inicializaci.
        /// </summary>
        public SlovoUpravy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda nastaví editaci/ přidávání slova.
        /// Je zkontrolován aktuální mód překladu, protože přídavaní / upravování slova je nutno provádět
        /// s ohledem k němu s ohledem.
        /// </summary>
        /// <param name="upravovaneSlovo">Reference na slovo, které upravuji. Pokud je tato reference
        /// nastavena na null, znamená to, že jsem v módu přidávání nového slova, pokud  
        /// tato reference referuje na nějaké slovo, pak budu upravovat slovo dle slovní zásoby.</param>
        internal void NastavitUpravovaneSlovo(Langu.data.slovnik.Slovnik slovnik, Langu.data.slovnik.Slovo upravovaneSlovo)
        {
            if (slovnik.SmerPrekladu == Langu.data.slovnik.Slovnik.SMER_PREKLADU_OTOCENY) {

                int tempTop = lctSlovoOriginal.Top;
                lctSlovoOriginal.Top = lctSlovoPreklad.Top;
                lctSlovoPreklad.Top = tempTop;

                tempTop = lctVyslovnostOriginalu.Top;
                lctVyslovnostOriginalu.Top = lctVyslovnostPrekladu.Top;
                lctVyslovnostPrekladu.Top = tempTop;

                tempTop = butVyslovnostOriginaluSymbol.Top;
                butVyslovnostOriginaluSymbol.Top = butVyslovnostPrekladuSymbol.Top;
                butVyslovnostPrekladuSymbol.Top = tempTop;

                labSlovoOriginal.Text = "Slovo [" + slovnik.InformaceSlovniku.IdJazyk2 + "]";
                labSlovoPreklad.Text = "Překlad [" + slovnik.InformaceSlovniku.IdJazyk1 + "]";

            }
            else {
                labSlovoOriginal.Text = "Slovo [" + slovnik.InformaceSlovniku.IdJazyk1 + "]";
                labSlovoPreklad.Text = "Překlad [" + slovnik.InformaceSlovniku.IdJazyk2 + "]";
            }

            _upravovaneSlovo = upravovaneSlovo;
            _slovnik = slovnik;

            if (upravovaneSlovo != null)
            {
                lctSlovoOriginal.GetTextBox().Text = upravovaneSlovo.SlovoOriginal;
                lctSlovoPreklad.GetTextBox().Text = upravovaneSlovo.SlovoPreklad;
                lctVyslovnostOriginalu.GetTextBox().Text = upravovaneSlovo.SlovoVyslovnostOriginalu;
                lctVyslovnostPrekladu.GetTextBox().Text = upravovaneSlovo.SlovoVyslovnostPrekladu;
                lctPoznamky.GetTextBox().Text = upravovaneSlovo.SlovoPoznamky;
            }
        }

        /// <summary>
        /// Metoda reaguje na událost stisku tlačítka  ,,Uložit,,.
        /// Pokud je slovo přidáváno a ve slovní zásobě ještě neexistuje, vloží se do ní.
        /// Pokud je slovo upravováno, zkontroluje se, zda ve slovní zásobě neexistuje jiné
        /// shodné slovo, a podle typu původního slova se vytvoří slovo upravené, které
        /// původní slovo nahradí, případně se přidá jako nové.
        /// Po uložení slovníku se nastaví příznak aktualizace slovní zásoby.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {

            if (lctSlovoOriginal.GetTextBox().Text.Trim().Length == 0 ||
                lctSlovoPreklad.GetTextBox().Text.Trim().Length == 0)
            {
                MessageBox.Show("Musí být vyplněno slovo a překlad!", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if (_upravovaneSlovo == null) // Slovo bylo nevloženo
            {

                if (_slovnik.SlovniZasobaSlovniku.NajdiSlovo(lctSlovoOriginal.GetTextBox().Text,
                     lctVyslovnostOriginalu.GetTextBox().Text, lctSlovoPreklad.GetTextBox().Text,
                     lctVyslovnostPrekladu.GetTextBox().Text) != null)
                {
                    MessageBox.Show("Zadané slovo již existuje!", "Chyba",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    Langu.data.slovnik.Slovo noveSlovo = new Langu.data.slovnik.Slovo(Langu.data.slovnik.Slovo.ID_SLOVA_NONE,
                        lctSlovoOriginal.GetTextBox().Text, lctVyslovnostOriginalu.GetTextBox().Text,
                        lctSlovoPreklad.GetTextBox().Text, lctVyslovnostPrekladu.GetTextBox().Text,
                        lctPoznamky.GetTextBox().Text, Langu.data.slovnik.Slovo.TYP_SLOVA_MOJE,
                        Langu.data.slovnik.Slovo.UZIVATEL_ID_NONE);

                    _slovnik.SlovniZasobaSlovniku.PridejSlovo(noveSlovo, _slovnik.InformaceSlovniku);
                    _slovnik.UlozSlovnik();

                    _provestAktualizaciSlovniZasoby = true;
                }
            }
            else // Slovo je upravováno
            {
                Langu.data.slovnik.Slovo uzNalezeneSlovo = null;

                if ((uzNalezeneSlovo = _slovnik.SlovniZasobaSlovniku.NajdiSlovo(lctSlovoOriginal.GetTextBox().Text,
                     lctVyslovnostOriginalu.GetTextBox().Text, lctSlovoPreklad.GetTextBox().Text,
                     lctVyslovnostPrekladu.GetTextBox().Text)) != null)
                {
                    if (uzNalezeneSlovo.SlovoId != _upravovaneSlovo.SlovoId)
                    {
                        MessageBox.Show("Zadané slovo již existuje!", "Chyba",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                Langu.data.slovnik.Slovo noveSlovo = null;

                if (_upravovaneSlovo.SlovoTyp == Langu.data.slovnik.Slovo.TYP_SLOVA_MOJE) {
                    noveSlovo  = new Langu.data.slovnik.Slovo(_upravovaneSlovo.SlovoId,
                        lctSlovoOriginal.GetTextBox().Text, lctVyslovnostOriginalu.GetTextBox().Text,
                        lctSlovoPreklad.GetTextBox().Text, lctVyslovnostPrekladu.GetTextBox().Text,
                        lctPoznamky.GetTextBox().Text, Langu.data.slovnik.Slovo.TYP_SLOVA_MOJE,
                        _upravovaneSlovo.AutorPrekladu);
                } else {
                    noveSlovo = new Langu.data.slovnik.Slovo(_upravovaneSlovo.SlovoId,
                        lctSlovoOriginal.GetTextBox().Text, lctVyslovnostOriginalu.GetTextBox().Text,
                        lctSlovoPreklad.GetTextBox().Text, lctVyslovnostPrekladu.GetTextBox().Text,
                        lctPoznamky.GetTextBox().Text, Langu.data.slovnik.Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE,
                        _upravovaneSlovo.AutorPrekladu);
                }

                if (_slovnik.SlovniZasobaSlovniku.UpravitSlovo(_upravovaneSlovo, noveSlovo) == 
                    Langu.data.slovnik.SlovniZasoba.UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF)
                {
                    noveSlovo.SlovoTyp = Langu.data.slovnik.Slovo.TYP_SLOVA_MOJE;
                    _slovnik.SlovniZasobaSlovniku.PridejSlovo(noveSlovo, _slovnik.InformaceSlovniku);
                }

                _slovnik.UlozSlovnik();
                _provestAktualizaciSlovniZasoby = true;

                Close();
            }
        }

        /// <summary>
        /// Metoda reaguje na událost stisku tlačítka Vyčistit,
        /// prostě provede vyčištění všech textových polí.
        /// </summary>
        private void butClear_Click(object sender, EventArgs e)
        {
            lctSlovoOriginal.ClearText();
            lctVyslovnostOriginalu.ClearText();
            lctSlovoPreklad.ClearText();
            lctVyslovnostPrekladu.ClearText();
            lctPoznamky.ClearText();
        }

        /// <summary>
        /// Metoda reaguje na událost stisku tlačítka Zavřít
        /// a uzavře zobrazenou formu.
        /// </summary>
        /// <param name="sender">Objekt, kterým byla vyvolána událost.</param>
        /// <param name="e">Parametry události.</param>
        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Metoda reaguje na událost, kdy je zmáčknuto tlačítko pro výběr
        /// symbolu výslovnosti překladu.
        /// </summary>
        private void butVyslovnostPrekladuSymbol_Click(object sender, EventArgs e)
        {
            VyslovnostVyberSymbolu vyslovnostSymboly = new VyslovnostVyberSymbolu();
            vyslovnostSymboly.Left = this.Left + butVyslovnostPrekladuSymbol.Left - vyslovnostSymboly.Width;
            vyslovnostSymboly.Top = this.Top + butVyslovnostPrekladuSymbol.Top;
            vyslovnostSymboly.ShowDialog();

            if (vyslovnostSymboly.VybranySymbol != null)
            {
                int novaPoziceKurzoru = lctVyslovnostPrekladu.GetTextBox().SelectionStart +
                    vyslovnostSymboly.VybranySymbol.Length;

                string levaCast = lctVyslovnostPrekladu.GetTextBox().Text.Substring(0,
                    lctVyslovnostPrekladu.GetTextBox().SelectionStart);
                string pravaCast = lctVyslovnostPrekladu.GetTextBox().Text.Substring(
                    lctVyslovnostPrekladu.GetTextBox().SelectionStart + lctVyslovnostPrekladu.GetTextBox().SelectionLength);

                lctVyslovnostPrekladu.GetTextBox().Text = levaCast + vyslovnostSymboly.VybranySymbol + pravaCast;

                lctVyslovnostPrekladu.GetTextBox().Select(novaPoziceKurzoru, 0);
                lctVyslovnostPrekladu.GetTextBox().Focus();
            }

            vyslovnostSymboly.Dispose();
        }

         /// <summary>
         /// Metoda reaguje na událost, kdy je zmáčknuto tlačítko pro výběr
        /// symbolu výslovnosti originálu.
         /// </summary>
         /// <param name="sender">Objekt, kterým byla vyvolána událost.</param>
         /// <param name="e">Parametry události.</param>
        private void butVyslovnostOriginaluSymbol_Click(object sender, EventArgs e)
        {
            VyslovnostVyberSymbolu vyslovnostSymboly = new VyslovnostVyberSymbolu();
            vyslovnostSymboly.Left = this.Left + butVyslovnostOriginaluSymbol.Left - vyslovnostSymboly.Width;
            vyslovnostSymboly.Top = this.Top + butVyslovnostOriginaluSymbol.Top;
            vyslovnostSymboly.ShowDialog();


            if (vyslovnostSymboly.VybranySymbol != null) 
            {
                int novaPoziceKurzoru = lctVyslovnostOriginalu.GetTextBox().SelectionStart + 
                    vyslovnostSymboly.VybranySymbol.Length;

                string levaCast = lctVyslovnostOriginalu.GetTextBox().Text.Substring(0, 
                    lctVyslovnostOriginalu.GetTextBox().SelectionStart);
                string pravaCast = lctVyslovnostOriginalu.GetTextBox().Text.Substring(
                    lctVyslovnostOriginalu.GetTextBox().SelectionStart + lctVyslovnostOriginalu.GetTextBox().SelectionLength);

                lctVyslovnostOriginalu.GetTextBox().Text = levaCast + vyslovnostSymboly.VybranySymbol + pravaCast;

                lctVyslovnostOriginalu.GetTextBox().Select(novaPoziceKurzoru, 0);
                lctVyslovnostOriginalu.GetTextBox().Focus();
            }

            vyslovnostSymboly.Dispose();
        }
    }
}
