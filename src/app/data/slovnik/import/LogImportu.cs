/*
 * Collects one text line per import decision about a word (added, edited, deleted, or rejected
 * automatically or by the user) and keeps running counts of the outcomes that changed the
 * vocabulary. Callers pass one of the public type codes to PridejZaznamDoLogu, together with the
 * original word and the new word. ZjistiTypProZamitnutiAkce turns an action code into its matching
 * rejection code, so a rejection can be logged through the same method. ProvedenoPridaniSlova
 * reports whether any counted change happened. UlozLogZaznam should come after all records are
 * added, because it overwrites import.log with the list held at that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Langu.data.slovnik;

namespace Langu.app.data.slovnik.import
{
    /// <summary>
    /// Uchovává log aplikovaného importu slovíček
    /// </summary>
    class LogImportu
    {
        //konstanty pro log
        public static int TYP_ZAZNAM_PRIDAT_NOVE_SLOVO = 1;
        /// <summary>
        /// Codes are compared only by equality, in PridejZaznamDoLogu and
        /// ZjistiTypProZamitnutiAkce, so every value must stay distinct from the others. The sign
        /// or size of a value carries no meaning in the code, and 0 is deliberately unused because
        /// it is the fallback result of ZjistiTypProZamitnutiAkce.
        /// </summary>
        public static int TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_AUTOMATICKY = -1;
        public static int TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_UZIVATELEM = -22;
        /// <summary>
        /// Slovo k přidání již existovalo, ale bylo upraveno a uložené uživatelem a pak pridáno
        /// </summary>
        public static int TYP_PRIDAT_NOVE_SLOVO_JIZ_EXISTOVALO_A_BYLO_NEJPRVE_UPRAVENO_UZIVATELEM_A_PRIDANO = 452;
        /// <summary>
        /// Slovo nemělo stejné poznámky a x - uživatel chtěl zobrazit detail importu, ale pak zamítnul
        /// </summary>
        public static int TYP_ZAMITNUTO_UPRAVENI_PODLE_UPRAVENEHO_SLOVA_UZIVATELEM = 44;
        /// <summary>
        /// Produces the same count as code 332: both increment _pocetUpravenychSlov. Its log text
        /// differs only by the trailing "2".
        /// </summary>
        public static int TYP_SLOVO_UPRAVENO_BYLO_UPRAVENO_A_ULOZENO = 1233;
        /// <summary>
        /// Counted in _pocetUpravenychNovychSlov. When the user rejects this action,
        /// ZjistiTypProZamitnutiAkce maps it to 322232.
        /// </summary>
        public static int TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO = 2;
        /// <summary>
        /// Nebylo nalezeno slovo podle indexOf, ale bylo nalezeno podle slova a výslovnosti. Slova mají stejné  poznámky(uživatel dále nebyl panelem.
        /// </summary>
        public static int TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_ALE_EXISTUJE_PODLE_DAT = 123321;
        /// <summary>
        /// Nebylo nalezeno slovo podle indexOf, ale bylo nalezeno podle slova a výslovnosti. Slova mají ruzné poznámky, uživatel zamítnul 
        /// </summary>
        public static int TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_A_EXISTUJE_PODLE_DAT_ALE_MAJI_RUZNE_POZNAMKY = 322232;
        /// <summary>
        /// Increments _pocetUpravenychSlov, just like code 1233, and logs both the new and the
        /// original word.
        /// </summary>
        public static int TYP_ZAZNAM_UPRAVIL_SLOVO_A_BYLO_PRIDANO_PROTOZE_NEEXISTOVALO = 332;
        /// <summary>
        /// Of the four delete codes, only 5 increments a counter. Codes -5, 6314 and 6 are logged
        /// without affecting ProvedenoPridaniSlova.
        /// </summary>
        public static int TYP_ZAMITNUTY_ZAZNAM_SMAZAT_SLOVO_ZAMITNUTO_UZIVATELEM = -5;
        public static int TYP_ZAZNAM_SMAZAT_SLOVO = 5;
        public static int TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_UZ_JE_OZNACENO_JAKO_SMAZANE =  6314;
        public static int TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_NEEXISTUJE = 6;
        /// <summary>
        /// Has no branch of its own in PridejZaznamDoLogu. It is used as input to
        /// ZjistiTypProZamitnutiAkce, which maps it to 123321 for an automatic rejection and to 44
        /// for a user rejection.
        /// </summary>
        public static int TYP_ZAZNAM_UPRAVIT_SLOVO = 3;
        public static int TYP_ZAZNAM_PRIDAT_UPRAVENE_SLOVO = 4;

        /// <summary>
        /// Holds one formatted string per PridejZaznamDoLogu call, in call order, including
        /// rejected and undefined records. Its Count is written to the file as the total number of
        /// changes.
        /// </summary>
        private List<string> _seznamLogu = new List<string>();
        /// <summary>
        /// Uchovavá počet přidaných nových slov
        /// </summary>
        private int _pocetPridanychNovychSlov = 0;
        /// <summary>
        /// Uchováváp počet upravených nových slovíček
        /// </summary>
        private int _pocetUpravenychNovychSlov = 0;
        /// <summary>
        /// Uchovává počet upravených slov
        /// </summary>
        private int _pocetUpravenychSlov = 0;
        /// <summary>
        /// Uchovává počet slovíček, které se přidali a byli upraveny
        /// </summary>
        private int _pocetPridanychUpravenychSlov = 0;
        /// <summary>
        /// Incremented only for code 5.
        /// </summary>
        private int _pocetSmazanychSlov = 0;

        /// <summary>
        /// The counters behind these properties are only ever incremented, never reset. Reusing one
        /// instance for a second import therefore adds to the earlier totals.
        /// </summary>
        public int PocetPridanychNovychSlov
        {
            get { return _pocetPridanychNovychSlov; }
        }

        public int PocetUpravenychNovychSlov
        {
            get { return _pocetUpravenychNovychSlov; }
        }

        public int PocetUpravenychSlov
        {
            get { return _pocetUpravenychSlov; }
        }

        public int PocetPridanychUpravenychSlov
        {
            get { return _pocetPridanychUpravenychSlov; }
        }
        /// <summary>
        /// Vrací počet smazaných slov
        /// </summary>
        public int PocetSmazanychSlov
        {
            get { return _pocetSmazanychSlov; }
        }
        /// <summary>
        /// Returns true when any of the five counters is positive, so deletions count here as well.
        /// Rejection-only records leave every counter at 0. For example, three records of codes -1,
        /// -22 and 6 give false.
        /// </summary>
        public bool ProvedenoPridaniSlova()
        {
            if (_pocetPridanychNovychSlov > 0 || _pocetUpravenychNovychSlov > 0 || _pocetUpravenychSlov > 0 || _pocetPridanychUpravenychSlov > 0 || _pocetSmazanychSlov > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Maps an action code to its rejection code. Automatic rejections cover 1 to -1 and 3 to
        /// 123321. User rejections cover 1 to -22, 3 to 44, 2 to 322232 and 5 to -5. Any other pair
        /// falls through to the error box. For example, (false, 2) is unmapped because code 2 has
        /// only a user branch.
        /// </summary>
        public int ZjistiTypProZamitnutiAkce(bool zamitnutoUzivatelem, int typZaznamu)
        {
            if (!zamitnutoUzivatelem)
            {
                if (typZaznamu == TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
                    return TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_AUTOMATICKY;
                else if (typZaznamu == TYP_ZAZNAM_UPRAVIT_SLOVO)
                    return TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_ALE_EXISTUJE_PODLE_DAT;
            }
            else
            {
                if (typZaznamu == TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
                    return TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_UZIVATELEM;
                else if (typZaznamu == TYP_ZAZNAM_UPRAVIT_SLOVO)
                    return TYP_ZAMITNUTO_UPRAVENI_PODLE_UPRAVENEHO_SLOVA_UZIVATELEM;
                else if (typZaznamu == TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO)
                    return TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_A_EXISTUJE_PODLE_DAT_ALE_MAJI_RUZNE_POZNAMKY;
                else if (typZaznamu == TYP_ZAZNAM_SMAZAT_SLOVO)
                    return TYP_ZAMITNUTY_ZAZNAM_SMAZAT_SLOVO_ZAMITNUTO_UZIVATELEM;
            }
            // After the message the method returns 0. PridejZaznamDoLogu has no branch for 0, so
            // passing that result on logs "NEDEFINOVANY TYP = 0" and leaves every counter
            // unchanged.
            MessageBox.Show("ZjistiTypProZamitnutiAkce se pokusil převést ndefinovaný typ.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 0;
        }

        /// <summary>
        /// Each line starts with the numeric code, followed by the word's id, original, its
        /// pronunciation, translation, its pronunciation, notes and author, separated by " | ".
        /// Most branches read slovoNove. Codes -5 and 5 read only slovoPuvodni. Several codes read
        /// both words and append the original on a second, tab-indented line. A branch never
        /// touches the word it does not read.
        /// </summary>
        public void PridejZaznamDoLogu(int typZaznamu, Slovo slovoPuvodni, Slovo slovoNove)
        {
            string zaznam = "";
            if (typZaznamu == TYP_ZAZNAM_PRIDAT_NOVE_SLOVO)
            {
                // Reads only slovoNove and is counted in _pocetPridanychNovychSlov.
                zaznam = zaznam + ""+typZaznamu+" : Přidáno nové slovo: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;

                _pocetPridanychNovychSlov++;
            }
            else if (typZaznamu == TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_AUTOMATICKY)
            {
                // An automatic rejection, logged without any counter.
                zaznam = zaznam + "" + typZaznamu + " : Přidání nového slova bylo zamítnuto, protože již existuje(slova maji shodne i poznamky) - automaticky: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
            }
            else if (typZaznamu == TYP_ZAMITNUTY_ZAZNAM_PRIDAT_NOVE_SLOVO_UZIVATELEM)
            {
                zaznam = zaznam + "" + typZaznamu + " : Přidání nového slova bylo zamítnuto, protože již existuje(slova maji ruzne poznamky, tak byl zobrazen detail importu, ale uživatel to zamitl) - uzivatelem: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                // The embedded "\n\t" makes this a single list entry that spans two lines in the
                // file. Here slovoPuvodni must be non-null, because it is dereferenced.
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;
            }
            else if (typZaznamu == TYP_PRIDAT_NOVE_SLOVO_JIZ_EXISTOVALO_A_BYLO_NEJPRVE_UPRAVENO_UZIVATELEM_A_PRIDANO)
            {
                zaznam = zaznam + "" + typZaznamu + " : Přidávané nové slova již existovalo, tak ho uživatel upravil a uložil(slova maji ruzne poznamky, tak byl zobrazen detail importu) - uzivatelem: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;

                // The only branch that increments _pocetPridanychUpravenychSlov.
                _pocetPridanychUpravenychSlov++;
            }
            else if (typZaznamu == TYP_ZAMITNUTO_UPRAVENI_PODLE_UPRAVENEHO_SLOVA_UZIVATELEM)
            {
                zaznam = zaznam + "" + typZaznamu + " : Upraveni podle upraveneho slova bylo zamitnuto - uzivatelem: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;
            }
            else if (typZaznamu == TYP_SLOVO_UPRAVENO_BYLO_UPRAVENO_A_ULOZENO)
            {
                zaznam = zaznam + "" + typZaznamu + " : Upravovane slovo bylo upraveno a bylo pridano, protoze nove upravene slovo v seznamu neexistovalo 2: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;

                 // Shares this counter with code 332. PocetUpravenychSlov therefore cannot tell
                 // the two codes apart.
                 _pocetUpravenychSlov++; 
            }
            else if (typZaznamu == TYP_ZAZNAM_UPRAVENE_SLOVO_PRIDANO_JAKO_NOVE_SLOVO)
            {
                zaznam = zaznam + "" + typZaznamu + " : Upravovane slovo bylo automaticky pridano, protoze v seznamu neexistovalo: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;

                // The only branch that increments _pocetUpravenychNovychSlov.
                _pocetUpravenychNovychSlov++;
            }
            else if (typZaznamu == TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_ALE_EXISTUJE_PODLE_DAT)
            {
                // Reads only slovoNove and updates no counter.
                zaznam = zaznam + "" + typZaznamu + " : Upravovane slovo bylo automaticky zamitnuto. Podle indexOf neexistuje, ale podle slova a vyslovnosti tu bylo jine slovo nalezeno (i poznamky melo stejny): " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
            }
            else if (typZaznamu == TYP_ZAMITNUTY_UPRAVOVANI_SLOVA_AUTOMATICKY_PODLE_INDEXOF_NEEXISTUJE_A_EXISTUJE_PODLE_DAT_ALE_MAJI_RUZNE_POZNAMKY)
            {
                zaznam = zaznam + "" + typZaznamu + " : Upravovane slovo bylo zamitnuto uzivatelem. Byl zobrazen dialog importru, protoze, podle indexOf neexistuje, ale podle slova a vyslovnosti tu bylo jine slovo nalezeno ale poznamky meli ruzne: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;
            }
            else if (typZaznamu == TYP_ZAZNAM_UPRAVIL_SLOVO_A_BYLO_PRIDANO_PROTOZE_NEEXISTOVALO)
            {
                zaznam = zaznam + "" + typZaznamu + " : Upravovane slovo bylo upraveno a bylo pridano, protoze nove upravene slovo v seznamu neexistovalo: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
                zaznam = zaznam + "\n\tpuvodní slovo: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;

                _pocetUpravenychSlov++; 
            }
            else if (typZaznamu == TYP_ZAMITNUTY_ZAZNAM_SMAZAT_SLOVO_ZAMITNUTO_UZIVATELEM)
            {
                // Reads slovoPuvodni rather than slovoNove, unlike the refusal codes 6314 and 6
                // below.
                zaznam = zaznam + "" + typZaznamu + " : Smazání slova bylo zamítnuto uživatelem: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;
            }
            else if (typZaznamu == TYP_ZAZNAM_SMAZAT_SLOVO)
            {
                zaznam = zaznam + "" + typZaznamu + " : Smazání slova bylo povoleno uživatelem a smazáno nebo označeno jako smazané: " + slovoPuvodni.SlovoId + " | " + slovoPuvodni.SlovoOriginal + " | " + slovoPuvodni.SlovoVyslovnostOriginalu + " | " + slovoPuvodni.SlovoPreklad + " | " + slovoPuvodni.SlovoVyslovnostPrekladu + " | " + slovoPuvodni.SlovoPoznamky + " | " + slovoPuvodni.AutorPrekladu;
                // The only place a deletion is counted, and the only delete code that makes
                // ProvedenoPridaniSlova true.
                _pocetSmazanychSlov++;
            }
            else if (typZaznamu == TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_UZ_JE_OZNACENO_JAKO_SMAZANE)
            {
                // Reads slovoNove only and updates no counter, as does code 6 below.
                zaznam = zaznam + "" + typZaznamu + " : Slovo které se má smazat je již ve slovní zásobě označeno jako smazané (zjištěno podle ID), tak se žádné změny neprováděli(nemazalo se): " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
            }
            else if (typZaznamu == TYP_ZAZNAM_SMAZAT_SLOVO_NELZE_NEEXISTUJE)
            {
                zaznam = zaznam + "" + typZaznamu + " : Slovo nelze smazat, protože podle ID nebylo žádné takové slovo ve slovníku nalezeno: " + slovoNove.SlovoId + " | " + slovoNove.SlovoOriginal + " | " + slovoNove.SlovoVyslovnostOriginalu + " | " + slovoNove.SlovoPreklad + " | " + slovoNove.SlovoVyslovnostPrekladu + " | " + slovoNove.SlovoPoznamky + " | " + slovoNove.AutorPrekladu;
            }
            else
            {
                // Reached for 0, 3, 4 and any other unknown code. The line holds just the code,
                // neither word is read, and no counter changes.
                zaznam = zaznam + "NEDEFINOVANY TYP = " + typZaznamu;

            }
            // Added for every code, so the list length exceeds the sum of the counters whenever
            // rejections or undefined codes occur.
            _seznamLogu.Add(zaznam);
           

        }

        /// <summary>
        /// Writes every collected line and then a footer with the list size. For example, 3 added
        /// words and 2 automatic rejections write 5 lines plus "Počet provedených změn: 5", while
        /// PocetPridanychNovychSlov stays 3.
        /// </summary>
        public void UlozLogZaznam()
        {
            // Passing false for append overwrites any previous import.log. The path is built by
            // plain concatenation with a backslash separator onto Program.CESTA_K_APLIKACI.
            StreamWriter sw = new StreamWriter(Program.CESTA_K_APLIKACI + "\\import.log", false);
            for (int i = 0; i < _seznamLogu.Count; i++)
            {
                string radek = _seznamLogu[i];
                sw.WriteLine(radek);
            }
            // Uses _seznamLogu.Count, which includes rejected and undefined records, not the sum
            // of the counters.
            sw.WriteLine("Počet provedených změn: " + _seznamLogu.Count);
            sw.Close();
            
        }

    }
}
