/*
 * Exercises dictionary export and import end to end: each test builds dictionaries through the
 * shared environment, writes an export file and then reads it back, either through the main
 * window's menus or directly through SlovnikImport. Dialogs raised along the way are answered in
 * order by the passed responders, and the list of dialog titles that comes back is asserted, so a
 * test fails if an extra or a missing dialog appears. The last test calls the import log's mapping
 * from a rejected action to a log record type directly.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Langu.app.data.slovnik.export;
using Langu.app.data.slovnik.import;
using Langu.data.slovnik;
using Xunit;

namespace Langu.Tests
{
    public class ExportImportTests : Prostredi
    {
        /// <summary>
        /// Exports the dictionary's vocabulary into the environment's working folder under the
        /// dictionary's own file name with the .exp extension, and returns that path so a later
        /// import can read it.
        /// </summary>
        private string Exportovat(Slovnik slovnik)
        {
            string soubor = Cesta + slovnik.InformaceSlovniku.JmenoSouboru + ".exp";
            new SlovnikExport().ExportovatSlovniZasobu(slovnik, soubor);
            return soubor;
        }

        /// <summary>
        /// Imports on behalf of a fixed user name, which later shows up as the translation author;
        /// each responder answers the next dialog the import opens, such as an import detail, in
        /// the order they are passed.
        /// </summary>
        private static List<string> Importovat(string soubor, Slovnik slovnik, params System.Action<Form>[] odpovedi)
        {
            return Odpovidat(() => new SlovnikImport().ImportSlovniZasoby(soubor, slovnik, "petr"), odpovedi);
        }

        [Fact]
        public void ExportZOknaZapiseVlastniUpraveneASmazanaSlova()
        {
            // Holds one word of each of the five types, so that the export has something to count
            // in each category.
            VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_MOJE),
                NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE), NoveSlovo("pig", "prase", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE),
                NoveSlovo("hen", "slepice", Slovo.TYP_SLOVA_IMPORTOVANE));
            NastavitPosledniSlovnik("anglicky");
            LanguMainForm okno = new LanguMainForm();
            Odpovidat(() => okno.Show());

            // The responder only presses the export button, so the export dialog's own title and
            // the "Export" message it raises are the only two dialogs expected.
            List<string> dialogy = KlikMenu(okno, "mniExportovat", export => Klik(export, "butExportovat"));

            Assert.Equal(new[] { "Exportovat", "Export" }, dialogy);
            SlovnikExportInfo info = new SlovnikImport().NactiInformaceImportu(Cesta + "anglicky.exp");
            // The header read back reports exactly one new, one modified and one deleted word; the
            // original and the already imported word do not add a second entry to any of these
            // counts.
            Assert.Equal(new object[] { "Anglický", "EN", "CZ", 1, 1, 1 }, new object[] { info.JmenoSlovniku, info.IdJazyk1, info.IdJazyk2,
                info.PocetNovychSlov, info.PocetUpravenychSlov, info.PocetSmazanychSlov });
        }

        [Fact]
        public void ImportPridaNovaSlovaSAutoremAZapiseLog()
        {
            // Two own words and one original word; only own words are expected to be offered as
            // new, so the original word does not reach the target.
            string soubor = Exportovat(VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_MOJE), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_MOJE),
                NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_ORIGINALNI)));
            Slovnik cil = VytvoritSlovnik("cvicny", "Cvičný", "EN", "CZ", NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI));

            // With no conflict requiring a decision, only the closing summary dialog is shown.
            Assert.Equal(new[] { "Informace o importu" }, Importovat(soubor, cil));

            List<Slovo> slova = new Slovnik("cvicny").SlovniZasobaSlovniku.SeznamSlov;
            Assert.Equal(new[] { "dog", "cat" }, slova.Select(s => s.SlovoOriginal));
            // The added word gets the next free id in the target (2, after the existing word) and
            // the importing user as its author.
            Assert.Equal(new object[] { 2, "petr" }, new object[] { slova[1].SlovoId, slova[1].AutorPrekladu });
            string[] log = File.ReadAllLines(Cesta + "import.log");
            // The log pins its line format: the first line records the added word with its new id,
            // the second begins with -1, and the last line totals the changes.
            Assert.StartsWith("1 : Přidáno nové slovo: 2 | cat", log[0]);
            Assert.StartsWith("-1 : ", log[1]);
            Assert.Equal("Počet provedených změn: 2", log[2]);
        }

        /// <summary>
        /// Odpověď dialogu pro výběr souboru (v Mono bez jmen prvků): tlačítko podle textu, jméno souboru do upravitelného pole.
        /// </summary>
        private static void KlikNaTlacitko(Form dialog, string text, string soubor = null)
        {
            // Only the editable drop-down of the dialog takes the file name; a closed drop-down
            // (such as a file type filter) would be left alone.
            if (soubor != null)
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = soubor;
            dialog.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        [Fact]
        public void ZrusenyVyberSouboruZakaze()
        {
            string soubor = Exportovat(VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ", NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_MOJE)));
            NastavitPosledniSlovnik("anglicky");
            LanguMainForm okno = new LanguMainForm();
            Odpovidat(() => okno.Show());
            // poZruseni starts as true, so the final assert can only pass if the button really
            // became disabled after the cancelled selection.
            bool poVyberu = false, poZruseni = true;

            // The first file selection is answered with the exported file, the second is
            // cancelled, and the import dialog is closed by hand so KlikMenu can return.
            KlikMenu(okno, "mniImportovat", import =>
                {
                    Klik(import, "butOtevrit");
                    poVyberu = Najdi<Button>(import, "butImportovat").Enabled;
                    Klik(import, "butOtevrit");
                    poZruseni = Najdi<Button>(import, "butImportovat").Enabled;
                    import.Close();
                },
                dialog => KlikNaTlacitko(dialog, "Open", soubor),
                dialog => KlikNaTlacitko(dialog, "Cancel"));

            Assert.True(poVyberu);
            Assert.False(poZruseni);
        }

        [Fact]
        public void SouborSCizimTypemSeNenacte()
        {
            string soubor = Cesta + "cizi.exp";
            // A list of strings is serialized on purpose: the stream is valid for BinaryFormatter,
            // but its type is not among those PovoleneTypySlovniku lets through.
            using (FileStream fs = File.Create(soubor))
                new BinaryFormatter().Serialize(fs, new List<string> { "cat" });

            Assert.Throws<SerializationException>(() => new SlovnikImport().NactiInformaceImportu(soubor));
            // Both the import header reader and the dictionary header reader are expected to
            // refuse the same file with that exception rather than return a result.
            Assert.Throws<SerializationException>(() => new Slovnik().NactiSlovnikInfo(soubor));
        }

        [Fact]
        public void ImportJinychJazykuSeNeprovede()
        {
            string soubor = Exportovat(VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ", NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_MOJE)));
            Slovnik cil = VytvoritSlovnik("nemecky", "Německý", "DE", "CZ");

            // Source EN-CZ and target DE-CZ differ in their first language, so the import stops
            // with one error dialog, adds no words and writes no log file.
            Assert.Equal(new[] { "Chyba" }, Importovat(soubor, cil));
            Assert.Empty(new Slovnik("nemecky").SlovniZasobaSlovniku.SeznamSlov);
            Assert.False(File.Exists(Cesta + "import.log"));
        }

        [Fact]
        public void StretySeRozhodnouVDetailuImportu()
        {
            Slovo[] puvodni = { NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI),
                NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_ORIGINALNI) };
            Slovnik zdroj = VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ", puvodni);
            Slovnik cil = VytvoritSlovnik("cvicny", "Cvičný", "EN", "CZ",
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI),
                NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_ORIGINALNI));
            SlovniZasoba zasoba = zdroj.SlovniZasobaSlovniku;
            // The source's cat and dog get new notes and are marked as modified, and the cow is
            // deleted, so the export carries two changes and one deletion for words the target
            // also holds.
            zasoba.UpravitSlovo(zasoba.SeznamSlov[0], new Slovo(1, "cat", "", "kočka", "", "zvíře", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE, ""));
            zasoba.UpravitSlovo(zasoba.SeznamSlov[1], new Slovo(2, "dog", "", "pes", "", "hlídač", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE, ""));
            zasoba.SmazSlovo(zasoba.SeznamSlov[2]);
            string soubor = Exportovat(zdroj);

            // The three responders answer the three conflicts in the order cat, dog, cow: the
            // first edits the notes before confirming, the second rejects, and the third confirms
            // the deletion.
            List<string> dialogy = Importovat(soubor, cil,
                detail => { Vyplnit(detail, "lctPoznamky", "domácí zvíře"); Klik(detail, "butPotvrdit"); },
                detail => Klik(detail, "butZamitnout"),
                detail => Klik(detail, "butPotvrdit"));

            Assert.Equal(new[] { "Detail importu", "Detail importu", "Detail importu", "Informace o importu" }, dialogy);
            SlovniZasoba vysledek = new Slovnik("cvicny").SlovniZasobaSlovniku;
            Slovo kocka = vysledek.NajdiSlovo(1);
            // The confirmed word keeps the notes typed in the detail instead of the exported ones,
            // is stored as imported and carries the importing user as author.
            Assert.Equal(new object[] { "domácí zvíře", Slovo.TYP_SLOVA_IMPORTOVANE, "petr" }, new object[] { kocka.SlovoPoznamky, kocka.SlovoTyp, kocka.AutorPrekladu });
            // Word 2 was rejected, so it keeps the target's empty notes rather than the exported
            // value.
            Assert.Equal("", vysledek.NajdiSlovo(2).SlovoPoznamky);
            Assert.Equal(Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE, vysledek.NajdiSlovo(3).SlovoTyp);
        }

        [Fact]
        public void ZamitnutiSePrevadiNaTypZaznamuLogu()
        {
            LogImportu log = new LogImportu();

            // The first argument switches between automatic and user decisions; each pair of
            // arguments maps to its own rejection record type.
            Assert.Equal(LogImportu.TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_AUTOMATICKY, log.ZjistiTypProZamitnutiAkce(false, LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO));
            Assert.Equal(LogImportu.TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_ALE_EXISTUJE_PODLE_DAT, log.ZjistiTypProZamitnutiAkce(false, LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO));
            Assert.Equal(LogImportu.TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_UZIVATELEM, log.ZjistiTypProZamitnutiAkce(true, LogImportu.TYP_ZAZNAM_PRIDAT_NOVE_SLOVO));
            Assert.Equal(LogImportu.TYP_ZAMITNUTO_UPRAVENI_PODLE_UPRAVENEHO_SLOVA_UZIVATELEM, log.ZjistiTypProZamitnutiAkce(true, LogImportu.TYP_ZAZNAM_UPRAVIT_SLOVO));
            Assert.Equal(LogImportu.TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_A_EXISTUJE_PODLE_DAT_ALE_MAJI_RUZNE_POZNAMKY,
                log.ZjistiTypProZamitnutiAkce(true, LogImportu.TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO));
            Assert.Equal(LogImportu.TYP_ZAMITNUTY_ZAZNAM_SMAZAT_SLOVO_ZAMITNUTO_UZIVATELEM, log.ZjistiTypProZamitnutiAkce(true, LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO));

            // The variable starts at 1 so the assert proves the call returned 0; a deletion
            // rejected automatically has no record type and raises an error dialog instead.
            int typ = 1;
            Assert.Equal(new[] { "Chyba" }, Odpovidat(() => typ = log.ZjistiTypProZamitnutiAkce(false, LogImportu.TYP_ZAZNAM_SMAZAT_SLOVO)));
            Assert.Equal(0, typ);
        }
    }
}
