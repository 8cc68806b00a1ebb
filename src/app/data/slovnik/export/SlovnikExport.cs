/*
 * Writes an export file of the words the user has changed. It walks the vocabulary once, keeps
 * only added, edited and deleted words and counts each kind, then serializes a SlovnikExportInfo
 * header followed by the list of kept words into the same file with BinaryFormatter. A reader must
 * deserialize the two objects in that same order.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Langu.data.slovnik;

namespace Langu.app.data.slovnik.export
{
    class SlovnikExport
    {
        /// <summary>
        /// metoda, která uloží do souboru exportu záhlaví a slova, která uživatel přidal, upravil nebo smazal
        /// </summary>
        /// <param name="slovnik">slovník, ze kterého se exportuje</param>
        /// <param name="souborFullPath">celá cesta k souboru exportu</param>
        public void ExportovatSlovniZasobu(Slovnik slovnik, string souborFullPath)
        {
            List<Slovo> slovaNaExport = new List<Slovo>();
            int pocetNovychSlov = 0;
            int pocetUpravenychSlov = 0;
            int pocetSmazanychSlov = 0;

            foreach (Slovo slovo in slovnik.SlovniZasobaSlovniku.SeznamSlov)
            {
                // Words of any other type hit continue and are neither counted nor exported; for 2
                // added, 1 edited and 5 other words the list holds 3 words and the counts are 2, 1
                // and 0.
                if (slovo.SlovoTyp == Slovo.TYP_SLOVA_MOJE)
                    pocetNovychSlov++;
                else if (slovo.SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_UPRAVENE)
                    pocetUpravenychSlov++;
                else if (slovo.SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                    pocetSmazanychSlov++;
                else
                    continue;

                slovaNaExport.Add(slovo);
            }

            SlovnikInfo info = slovnik.InformaceSlovniku;
            SlovnikExportInfo exportInfo = new SlovnikExportInfo(info.JmenoSlovniku, info.IdJazyk1, info.IdJazyk2,
                pocetNovychSlov, pocetUpravenychSlov, pocetSmazanychSlov);

            FileStream souborExportu = File.Create(souborFullPath);
            BinaryFormatter serializaceExportu = new BinaryFormatter();

            // Header and word list are two separate object graphs written one after the other into
            // the stream.
            serializaceExportu.Serialize(souborExportu, exportInfo);
            serializaceExportu.Serialize(souborExportu, slovaNaExport);

            souborExportu.Close();
        }
    }
}
