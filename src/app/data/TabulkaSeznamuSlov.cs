/*
 * Builds a DataTable from a list of Slovo objects so a grid can show them. Two read-only string
 * columns hold the original and translated text, and a third holds the Slovo object itself, so a
 * chosen row can be mapped back to its word. Words marked as deleted originals are left out.
 */
using System.Collections.Generic;
using System.Data;
using Langu.data.slovnik;

namespace Langu.app.data
{
    /// <summary>
    /// Trida, ktera vytvari DataTabulku Slovniku.
    /// Upravuje jeji vzhled apod. 
    /// Nesouvisi s grafikou!
    /// </summary>
    class TabulkaSeznamuSlov
    {
        DataTable _tabulka = null;

        public DataTable Tabulka
        {
            get { return _tabulka; }
        }

        public void VytvoritTabulku(List<Slovo> slovniZasoba)
        {
            //vytvorit hlavni tabulku se slovnikem
            // 3 sloupce - SlovoOriginal, SlovoPreklad, A "Slovo" - pointer na Slovo slovniku
            _tabulka = new DataTable("Slovní zásoba");
            _tabulka.Columns.Add("SlovoOriginal", typeof(string));
            _tabulka.Columns.Add("SlovoPreklad", typeof(string));
            // Holds the whole Slovo reference, so callers can reach pronunciation and notes that
            // are not columns.
            _tabulka.Columns.Add("Slovo", typeof(Slovo));

            // nastavit Read-only
            DataColumnCollection columns = _tabulka.Columns;
            columns["SlovoOriginal"].ReadOnly = true;
            columns["SlovoPreklad"].ReadOnly = true;

            // naplnit daty
            NaplnitTabulkuDaty(slovniZasoba);
        }

        private void NaplnitTabulkuDaty(List<Slovo> slovniZasoba)
        {
            // Removes any earlier rows before refilling; when called from VytvoritTabulku the
            // table is new and already empty.
            _tabulka.Clear();

            DataRow radek;
            for (int i = 0; i < slovniZasoba.Count; i++)
            {
                // Deleted originals are skipped, so the table can have fewer rows than the source
                // list has items.
                if (slovniZasoba[i].SlovoTyp == Slovo.TYP_SLOVA_ORIGINALNI_SMAZANE)
                {
                    continue;
                }

                radek = _tabulka.NewRow();
                radek["SlovoOriginal"] = slovniZasoba[i].SlovoOriginal;
                radek["SlovoPreklad"] = slovniZasoba[i].SlovoPreklad;
                radek["Slovo"] = slovniZasoba[i];
                _tabulka.Rows.Add(radek);
            }
        }
    }
}
