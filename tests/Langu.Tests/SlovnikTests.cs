/*
 * Tests dictionary persistence and the word-list rules, each running in a fresh Prostredi folder.
 * They cover a save-and-load round trip, the error for a missing file, the list of available
 * dictionaries, id numbering, search, editing, deletion, table building and optimization. Several
 * tests show that a word's type drives behaviour. Deleted originals are skipped by search and by
 * the table, own words are removed on delete while original words are only marked, and
 * optimization drops deleted words and resets the rest to original.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Langu.app.data;
using Langu.app.data.slovnik.optimalizace;
using Langu.data;
using Langu.data.slovnik;
using Xunit;

namespace Langu.Tests
{
    public class SlovnikTests : Prostredi
    {
        [Fact]
        public void NovySlovnikSeSlovyPrezijeUlozeniANacteni()
        {
            VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("house", "dům", Slovo.TYP_SLOVA_MOJE, "haʊs", "budova"));

            // The helper's instance is discarded and a new one is loaded by name, so the
            // assertions check what was saved to disk rather than what is in memory.
            Slovnik slovnik = new Slovnik("anglicky");

            Assert.Equal("Anglický", slovnik.InformaceSlovniku.JmenoSlovniku);
            Assert.Equal("EN", slovnik.InformaceSlovniku.IdJazyk1);
            Assert.Equal("CZ", slovnik.InformaceSlovniku.IdJazyk2);
            Slovo slovo = Assert.Single(slovnik.SlovniZasobaSlovniku.SeznamSlov);
            // Comparing the four text fields as one array shows all the values at once when any of
            // them differs.
            Assert.Equal(new[] { "house", "haʊs", "dům", "budova" },
                new[] { slovo.SlovoOriginal, slovo.SlovoVyslovnostOriginalu, slovo.SlovoPreklad, slovo.SlovoPoznamky });
            Assert.Equal(Slovo.TYP_SLOVA_MOJE, slovo.SlovoTyp);
        }

        [Fact]
        public void ChybejiciSlovnikNelzeNacist()
        {
            // Assert.Throws passes only for exactly System.Exception, not for a subclass.
            Exception chyba = Assert.Throws<Exception>(() => new Slovnik("neexistuje"));
            Assert.Equal("Slovník se nepodařilo načíst.", chyba.Message);
        }

        [Fact]
        public void DostupneSlovnikyUvadejiJmenoASoubor()
        {
            VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ");
            VytvoritSlovnik("nemecky", "Německý", "DE", "CZ");
            // Both dictionaries are still expected to be listed even with an empty dictList.xml
            // present.
            File.WriteAllText(Cesta + "dict/dictList.xml", "<dictList />");

            List<string[]> slovniky = new DostupneSlovniky().GetDostupneSlovniky();

            Assert.Equal(new[] { "Anglický|anglicky", "Německý|nemecky" },
                slovniky.Select(s => s[0] + "|" + s[1]).OrderBy(s => s));
        }

        [Fact]
        public void PridaneSlovoDostaneDalsiId()
        {
            Slovnik slovnik = VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ");
            // Starting from 41, each PridejSlovo increments the counter and assigns the new value:
            // cat gets 42, dog gets 43, and the counter ends at 43.
            slovnik.InformaceSlovniku.IdPoslednihoSlova = 41;

            slovnik.SlovniZasobaSlovniku.PridejSlovo(NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_MOJE), slovnik.InformaceSlovniku);
            slovnik.SlovniZasobaSlovniku.PridejSlovo(NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_MOJE), slovnik.InformaceSlovniku);

            Assert.Equal(new[] { 42, 43 }, slovnik.SlovniZasobaSlovniku.SeznamSlov.Select(s => s.SlovoId));
            Assert.Equal(43, slovnik.InformaceSlovniku.IdPoslednihoSlova);
        }

        [Fact]
        public void NajdiSlovoNehlediNaVelikostPismenAPreskakujeSmazana()
        {
            SlovniZasoba zasoba = new SlovniZasoba();
            Slovo kocka = NoveSlovo("Cat", "Kočka", Slovo.TYP_SLOVA_ORIGINALNI);
            zasoba.SeznamSlov.Add(kocka);
            zasoba.SeznamSlov.Add(NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE));

            // "CAT" finds "Cat" and "kočka" finds "Kočka", so matching ignores case. Assert.Same
            // checks that the stored instance itself is returned.
            Assert.Same(kocka, zasoba.NajdiSlovo("CAT", "", "kočka", ""));
            // The dog entry is typed as a deleted original, so the search skips it and returns
            // null.
            Assert.Null(zasoba.NajdiSlovo("dog", "", "pes", ""));
        }

        [Fact]
        public void UpravitSlovoVraciTriVysledky()
        {
            Slovnik slovnik = VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI));
            SlovniZasoba zasoba = slovnik.SlovniZasobaSlovniku;
            Slovo kocka = zasoba.SeznamSlov[0];

            // The cow word was never added, so the edit returns the not-found code.
            Assert.Equal(SlovniZasoba.UPRAVENO_SLOVO_NEEXISTUJE_INDEX_OF,
                zasoba.UpravitSlovo(NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_MOJE), NoveSlovo("cow", "kráva", Slovo.TYP_SLOVA_MOJE)));
            // Renaming cat to dog/pes collides with the existing dog entry. The edit returns the
            // duplicate code and leaves the old instance in place.
            Assert.Equal(SlovniZasoba.UPRAVENO_SLOVO_NE_SLOVO_EXISTUJE_NALEZENO,
                zasoba.UpravitSlovo(kocka, new Slovo(kocka.SlovoId, "dog", "", "pes", "", "", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE, "")));
            Assert.Same(kocka, zasoba.SeznamSlov[0]);

            Slovo upravena = new Slovo(kocka.SlovoId, "cat", "", "kočka", "", "zvíře", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE, "");
            // A change that collides with nothing, here only added notes, succeeds, and the new
            // instance replaces the old one at the same index.
            Assert.Equal(SlovniZasoba.UPRAVENO_SLOVO_SLOVO_BYLO_ZMENENO, zasoba.UpravitSlovo(kocka, upravena));
            Assert.Same(upravena, zasoba.SeznamSlov[0]);
        }

        [Fact]
        public void SmazSlovoOdstraniVlastniAJineJenOznaci()
        {
            Slovnik slovnik = VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_MOJE), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI));
            SlovniZasoba zasoba = slovnik.SlovniZasobaSlovniku;
            Slovo kocka = zasoba.SeznamSlov[0];
            Slovo pes = zasoba.SeznamSlov[1];

            // The cat word is an own word and is removed from the list. The dog word is an
            // original, so it stays and is only retyped as deleted.
            zasoba.SmazSlovo(kocka);
            zasoba.SmazSlovo(pes);

            Assert.Equal(new[] { pes }, zasoba.SeznamSlov);
            Assert.Equal(Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE, pes.SlovoTyp);
        }

        [Fact]
        public void TabulkaVynechaSmazanaSlova()
        {
            TabulkaSeznamuSlov tabulka = new TabulkaSeznamuSlov();
            tabulka.VytvoritTabulku(new List<Slovo> {
                NoveSlovo("cat", "kočka", Slovo.TYP_SLOVA_ORIGINALNI), NoveSlovo("dog", "pes", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE) });

            // Only the row that was not deleted remains, and its SlovoOriginal column holds "cat".
            Assert.Equal("cat", Assert.Single(tabulka.Tabulka.Rows.Cast<System.Data.DataRow>())["SlovoOriginal"]);
        }

        [Fact]
        public void OptimalizaceOdstraniSmazanaAOstatniVratiNaOriginal()
        {
            Slovnik slovnik = VytvoritSlovnik("anglicky", "Anglický", "EN", "CZ",
                NoveSlovo("a", "a", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE), NoveSlovo("b", "b", Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE),
                NoveSlovo("c", "c", Slovo.TYP_SLOVA_MOJE), NoveSlovo("d", "d", Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE),
                NoveSlovo("e", "e", Slovo.TYP_SLOVA_IMPORTOVANE));

            // Optimization writes to disk, so the reload shows that a and b are gone while c, d
            // and e keep their order. Own, edited and imported words all end up typed as original.
            new SlovnikOptimalizace().OptimalizovatSlovnik(slovnik);

            List<Slovo> ulozena = new Slovnik("anglicky").SlovniZasobaSlovniku.SeznamSlov;
            Assert.Equal(new[] { "c", "d", "e" }, ulozena.Select(s => s.SlovoOriginal));
            Assert.All(ulozena, s => Assert.Equal(Slovo.TYP_SLOVA_ORIGINALNI, s.SlovoTyp));
        }
    }
}
