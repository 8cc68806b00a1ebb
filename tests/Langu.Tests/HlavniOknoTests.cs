/*
 * Drives the main window the way a user would, covering the startup choice of dictionary, creating
 * dictionaries, listing, adding, editing, deleting and optimizing words, the reversed direction,
 * pronunciation symbols and the about box. A test opens the window through Spustit, usually via
 * OtevritAnglicky, and every later helper reads or changes that same _okno, so Spustit has to run
 * first. Menu commands and startup return the titles of the dialogs they raised, and the
 * responders answer those dialogs in order. Results are checked both on the grid and by loading
 * the saved dictionary again from disk, which shows each change was persisted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Langu.app.data.slovnik;
using Langu.app.gui;
using Langu.data.slovnik;
using Xunit;

namespace Langu.Tests
{
    public class HlavniOknoTests : Prostredi
    {
        /// <summary>
        /// Main window of the current test; set only by Spustit and used by every other helper.
        /// </summary>
        private LanguMainForm _okno;

        /// <summary>
        /// Creates a new window each time and answers the dialogs shown while it is shown, such as
        /// the dictionary selection at startup.
        /// </summary>
        private List<string> Spustit(params System.Action<Form>[] odpovedi)
        {
            _okno = new LanguMainForm();
            return Odpovidat(() => _okno.Show(), odpovedi);
        }

        private List<string> Menu(string polozka, params System.Action<Form>[] odpovedi)
        {
            return KlikMenu(_okno, polozka, odpovedi);
        }

        private DataGridView Seznam()
        {
            // The grid lives inside the custom control, so it is reached through that control and
            // not by its own name.
            return Najdi<LanguDataGridView>(_okno, "ldgSlovniZasoba").GetDataGridView();
        }

        private string[] Radky(string sloupec)
        {
            // Column values in display order, so asserts on this array also check sorting and
            // which words are hidden.
            return Seznam().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[sloupec].Value).ToArray();
        }

        private void VybratRadek(string original)
        {
            // Picks the first row whose original matches; First throws if no such row is visible,
            // for example for a deleted word.
            DataGridViewRow radek = Seznam().Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["SlovoOriginal"].Value == original);
            // Setting the current cell is what makes the window treat the row as the selected word
            // for the detail labels and for edit and delete.
            Seznam().CurrentCell = radek.Cells["SlovoOriginal"];
        }

        private static string PosledniSlovnik()
        {
            // Settings are loaded again from storage, so the result shows what was saved, not what
            // the window holds in memory.
            Nastaveni nastaveni = new Nastaveni();
            nastaveni.NactiNastaveni();
            return nastaveni.PosledniOtevrenySlovnikSoubor;
        }

        private void OtevritAnglicky()
        {
            // Four words: house has pronunciation and notes, cat and dog are original, and cow is
            // deleted so it should stay hidden.
            VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("house", "dům", Slovo.TYP_SLOVA_MOJE, "haʊs", "budova"),
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI),
                NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI),
                NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE));
            NastavitPosledniSlovnik("anglicky");
            // The last dictionary is already set, so startup must open it without showing any
            // dialog.
            Assert.Empty(Spustit());
        }

        [Fact]
        public void PriStartuOtevrePosledniSlovnik()
        {
            OtevritAnglicky();

            // Rows come sorted by original and the deleted cow is left out.
            Assert.Equal(new[] { "cat", "dog", "house" }, Radky("SlovoOriginal"));
            Assert.Equal("Langu - Anglický", _okno.Text);
        }

        [Fact]
        public void BezPoslednihoSlovnikuNabidneVyberAVybranySiZapamatuje()
        {
            VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ");
            VytvoritSlovnik("nemecky", "Německý", "DE", "CZ", NoveSlovo("Haus", "dům", Slovo.TYP_SLOVA_ORIGINALNI));

            // No last dictionary is set, so startup shows the selection dialog and the German
            // dictionary is picked from its list.
            List<string> dialogy = Spustit(vyber =>
            {
                ListBox seznam = Najdi<ListBox>(vyber, "libDostupneSlovniky");
                seznam.SelectedIndex = seznam.Items.IndexOf("Německý");
                Klik(vyber, "butNacistSlovnik");
            });

            Assert.Equal(new[] { "Výběr slovníku" }, dialogy);
            Assert.Equal(new[] { "Haus" }, Radky("SlovoOriginal"));
            // Loading a dictionary from the selection dialog also stores its file name as the last
            // opened one.
            Assert.Equal("nemecky", PosledniSlovnik());
        }

        private static System.Action<Form> VyplnitNovySlovnik(string jmeno, int jazyk1, int jazyk2, string soubor)
        {
            // The returned responder fills the creation form and closes it after saving; if saving
            // raises an error dialog, that dialog needs its own responder, placed right after this
            // one.
            return novy =>
            {
                Najdi<TextBox>(novy, "tebJmenoSlovniku").Text = jmeno;
                Najdi<ComboBox>(novy, "cobJazyk1").SelectedIndex = jazyk1;
                Najdi<ComboBox>(novy, "cobJazyk2").SelectedIndex = jazyk2;
                Najdi<TextBox>(novy, "tebJmenoSouboru").Text = soubor;
                Klik(novy, "butSave");
                novy.Close();
            };
        }

        [Fact]
        public void NovySlovnikSeVytvoriZVyberuSlovniku()
        {
            OtevritAnglicky();

            // Clicking the new dictionary button opens the creation form, which the second
            // responder fills; the new name is then expected in the list and loaded like any
            // other.
            Menu("mniOtevritSlovnik", vyber =>
            {
                Klik(vyber, "butNovySlovnik");
                ListBox seznam = Najdi<ListBox>(vyber, "libDostupneSlovniky");
                seznam.SelectedIndex = seznam.Items.IndexOf("Francouzský");
                Klik(vyber, "butNacistSlovnik");
            }, VyplnitNovySlovnik("Francouzský", 3, 0, "francouzsky"));

            Slovnik slovnik = new Slovnik("francouzsky");
            Assert.Equal(new[] { "Francouzský", "FR", "CZ" }, new[] { slovnik.InformaceSlovniku.JmenoSlovniku,
                slovnik.InformaceSlovniku.IdJazyk1, slovnik.InformaceSlovniku.IdJazyk2 });
            Assert.Equal("Langu - Francouzský", _okno.Text);
        }

        [Fact]
        public void NovySlovnikSeShodnymiJazykyNeboPrazdnymPolemSeNevytvori()
        {
            OtevritAnglicky();

            // Each creation attempt is followed by a responder that closes the error dialog raised
            // by its save: first for equal languages (index 1 twice), then for an empty name.
            List<string> dialogy = Menu("mniOtevritSlovnik", vyber => { Klik(vyber, "butNovySlovnik"); Klik(vyber, "butNovySlovnik"); vyber.Close(); },
                VyplnitNovySlovnik("Anglický 2", 1, 1, "shodne"), f => f.Close(),
                VyplnitNovySlovnik("", 1, 0, "prazdne"), f => f.Close());

            // The first three titles fix the order, and the count shows that both attempts failed;
            // neither file may exist afterwards.
            Assert.Equal(new[] { "Výběr slovníku", "Vytvořit slovník", "Chyba" }, dialogy.Take(3));
            Assert.Equal(2, dialogy.Count(t => t == "Chyba"));
            Assert.False(System.IO.File.Exists(Cesta + "dict/shodne.dct"));
            Assert.False(System.IO.File.Exists(Cesta + "dict/prazdne.dct"));
        }

        [Fact]
        public void VybraneSlovoSeVypiseSVyslovnostiAPoznamkami()
        {
            OtevritAnglicky();

            VybratRadek("house");

            Assert.Equal("house", Najdi<Label>(_okno, "labSlovoOriginal").Text);
            // Pronunciation is shown wrapped in square brackets, not as stored.
            Assert.Equal("[haʊs]", Najdi<Label>(_okno, "labVyslovnostOriginalu").Text);
            Assert.Equal("dům", Najdi<Label>(_okno, "labSlovoPreklad").Text);
            Assert.Equal("budova", Najdi<Label>(_okno, "labPoznamky").Text);
        }

        [Fact]
        public void OtocenySmerRadiPodlePrekladu()
        {
            OtevritAnglicky();

            // In the reversed direction rows are sorted by translation, and toggling the command
            // again restores sorting by original.
            Menu("mniOtocitSmer");

            Assert.Equal(new[] { "dům", "kočka", "pes" }, Radky("SlovoPreklad"));
            Menu("mniOtocitSmer");
            Assert.Equal(new[] { "cat", "dog", "house" }, Radky("SlovoOriginal"));
        }

        [Fact]
        public void PridaneSlovoSeUlozi()
        {
            OtevritAnglicky();

            Menu("mniPridat", upravy =>
            {
                Vyplnit(upravy, "lctSlovoOriginal", "apple");
                Vyplnit(upravy, "lctSlovoPreklad", "jablko");
                Vyplnit(upravy, "lctPoznamky", "ovoce");
                Klik(upravy, "butSave");
                upravy.Close();
            });

            // The new word shows up at its sorted place in the grid.
            Assert.Equal(new[] { "apple", "cat", "dog", "house" }, Radky("SlovoOriginal"));
            Slovo jablko = new Slovnik("anglicky").SlovniZasobaSlovniku.NajdiSlovo("apple", "", "jablko", "");
            // The new word gets id 5, after the four stored words, and the type of a user's own
            // word.
            Assert.Equal(new object[] { 5, Slovo.TYP_SLOVA_MOJE, "ovoce" }, new object[] { jablko.SlovoId, jablko.SlovoTyp, jablko.SlovoPoznamky });
        }

        [Fact]
        public void PrazdneNeboExistujiciSlovoSeNepridaVPrekladuOtocenem()
        {
            OtevritAnglicky();
            Menu("mniOtocitSmer");

            // With the direction reversed, the first save (original only, no translation) and the
            // second (CAT with Kočka, matching cat and kočka but for case) each raise an error, so
            // nothing is added.
            List<string> dialogy = Menu("mniPridat", upravy =>
            {
                Vyplnit(upravy, "lctSlovoOriginal", "apple");
                Klik(upravy, "butSave");
                Vyplnit(upravy, "lctSlovoOriginal", "CAT");
                Vyplnit(upravy, "lctSlovoPreklad", "Kočka");
                Klik(upravy, "butSave");
                upravy.Close();
            });

            Assert.Equal(new[] { "Slovo", "Chyba", "Chyba" }, dialogy);
            Assert.Equal(4, new Slovnik("anglicky").SlovniZasobaSlovniku.SeznamSlov.Count);
        }

        [Fact]
        public void UpraveneOriginalniSlovoSeUloziJakoUpravene()
        {
            OtevritAnglicky();
            VybratRadek("cat");

            string puvodni = null;
            Menu("mniUpravit", upravy =>
            {
                // The edit dialog opens filled in with the selected word, which is read here
                // before the notes are changed.
                puvodni = Najdi<LanguCheckTextBox>(upravy, "lctSlovoPreklad").GetTextBox().Text;
                Vyplnit(upravy, "lctPoznamky", "zvíře");
                Klik(upravy, "butSave");
            });

            Assert.Equal("kočka", puvodni);
            Slovo kocka = new Slovnik("anglicky").SlovniZasobaSlovniku.NajdiSlovo(2);
            // Editing an original word keeps its id (2) and original text but changes its type to
            // modified.
            Assert.Equal(new object[] { "cat", "zvíře", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE },
                new object[] { kocka.SlovoOriginal, kocka.SlovoPoznamky, kocka.SlovoTyp });
        }

        [Fact]
        public void UpravaNaJizExistujiciSlovoSeNeulozi()
        {
            OtevritAnglicky();
            VybratRadek("cat");

            List<string> dialogy = Menu("mniUpravit", upravy =>
            {
                // Dog with pes differs from the existing dog only in case, so saving is refused
                // with an error and word 2 stays cat.
                Vyplnit(upravy, "lctSlovoOriginal", "Dog");
                Vyplnit(upravy, "lctSlovoPreklad", "pes");
                Klik(upravy, "butSave");
                upravy.Close();
            });

            Assert.Equal(new[] { "Slovo", "Chyba" }, dialogy);
            Assert.Equal("cat", new Slovnik("anglicky").SlovniZasobaSlovniku.NajdiSlovo(2).SlovoOriginal);
        }

        [Fact]
        public void SymbolVyslovnostiSeVlozi()
        {
            OtevritAnglicky();
            string vyslovnost = null;

            Menu("mniPridat", upravy =>
            {
                TextBox pole = Najdi<LanguCheckTextBox>(upravy, "lctVyslovnostOriginalu").GetTextBox();
                pole.Text = "has";
                // The caret is put after the second character with nothing selected, so the chosen
                // symbol is inserted between a and s, turning has into haʊs.
                pole.Select(2, 0);
                Klik(upravy, "butVyslovnostOriginaluSymbol");
                vyslovnost = pole.Text;
                upravy.Close();
            }, symboly => KlikNaPrvek(symboly.Controls.Cast<Control>().First(c => c.Text == "ʊ")));

            Assert.Equal("haʊs", vyslovnost);
        }

        [Fact]
        public void SmazaneSlovoZmiziASlovnikSeUlozi()
        {
            OtevritAnglicky();
            VybratRadek("dog");

            Menu("mniSmazat");

            // Deleting hides the row at once, but the word stays stored with the deleted type
            // under its id 3.
            Assert.Equal(new[] { "cat", "house" }, Radky("SlovoOriginal"));
            Assert.Equal(Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE, new Slovnik("anglicky").SlovniZasobaSlovniku.NajdiSlovo(3).SlovoTyp);
        }

        [Fact]
        public void OptimalizaceZOknaOdstraniSmazanaSlova()
        {
            OtevritAnglicky();

            Menu("mniOptimalizovat", optimalizovat => Klik(optimalizovat, "butOptimalizovat"));

            // After optimizing, the deleted cow is gone from the saved list, which keeps its
            // stored order rather than the grid's sorted order.
            Assert.Equal(new[] { "house", "cat", "dog" }, new Slovnik("anglicky").SlovniZasobaSlovniku.SeznamSlov.Select(s => s.SlovoOriginal));
        }

        [Fact]
        public void OAplikaciUkazeVerziDatumAOdkazy()
        {
            OtevritAnglicky();
            string[] udaje = null;

            Menu("mniOAplikaci", about =>
            {
                udaje = new[] { Najdi<Label>(about, "labAppVerzeValue").Text, Najdi<Label>(about, "labAppDatumValue").Text,
                    (string)Najdi<LinkLabel>(about, "lilAutorEmail").Links[0].LinkData, (string)Najdi<LinkLabel>(about, "lilAutorWeb").Links[0].LinkData };
                Klik(about, "butZavrit");
            });

            // The version and date labels must match the program's constants, and both links must
            // carry the expected targets in their link data.
            Assert.Equal(new[] { Program.APP_VERZE, Program.APP_DATUM, "mailto:zenlazo@mail.example", "http://www.zenlazo.example/" }, udaje);
        }
    }
}
