/*
 * User control that lists a dictionary's words in a grid and shows the selected word's text,
 * pronunciation and notes in labels beneath it. NaplnitDataGridView must be called first: it
 * stores the Slovnik and binds the grid to a table from TabulkaSeznamuSlov, whose hidden Slovo
 * column maps rows back to words. The stored Slovnik's translation direction decides the sort, the
 * column order and which side fills the upper label pair.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Langu.data.slovnik;

namespace Langu.app.gui
{
    public partial class LanguDataGridView : UserControl
    {
        /// <summary>
        /// Set by NaplnitDataGridView; the RowEnter handler and label output read its direction and
        /// word list and would throw while it is null.
        /// </summary>
        Slovnik _slovnik = null;

        public LanguDataGridView()
        {
            InitializeComponent();
        }

        internal void NaplnitDataGridView(Slovnik slovnik)
        {
            // Stored before binding, because binding can raise RowEnter, whose handler reads this
            // field.
            _slovnik = slovnik;

            Langu.app.data.TabulkaSeznamuSlov tabulka = new Langu.app.data.TabulkaSeznamuSlov();
            tabulka.VytvoritTabulku(slovnik.SlovniZasobaSlovniku.SeznamSlov);

            // Binding must come before the lines below, because the Slovo, SlovoOriginal and
            // SlovoPreklad grid columns exist only once the grid is bound.
            dataGridView1.DataSource = tabulka.Tabulka;

            dataGridView1.ColumnHeadersVisible = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.AllowUserToAddRows = false;
            // The Slovo column stays in the data so GetSlovo can read the object, but it is not
            // displayed.
            dataGridView1.Columns["Slovo"].Visible = false;

            // Original direction sorts by and shows the original text first; the other direction
            // sorts by and shows the translation first.
            if (slovnik.SmerPrekladu == Slovnik.SMER_PREKLADU_ORIGINALNI)
            {
                dataGridView1.Sort(dataGridView1.Columns["SlovoOriginal"], ListSortDirection.Ascending);
                dataGridView1.Columns["SlovoPreklad"].DisplayIndex = 2;
                dataGridView1.Columns["SlovoOriginal"].DisplayIndex = 1;
            }
            else
            {
                dataGridView1.Sort(dataGridView1.Columns["SlovoPreklad"], ListSortDirection.Ascending);
                dataGridView1.Columns["SlovoPreklad"].DisplayIndex = 1;
                dataGridView1.Columns["SlovoOriginal"].DisplayIndex = 2;
            }
        }

        public DataGridView GetDataGridView()
        {
            return this.dataGridView1;
        }


        internal Slovo GetSlovo(int indexVybranehoSlova)
        {
            // The index is a grid row as displayed, so after sorting it does not match the source
            // list; the word is taken from the hidden Slovo cell instead.
            DataGridViewRow vybranyRadek = dataGridView1.Rows[indexVybranehoSlova];
            DataGridViewCell hledanaBunka = vybranyRadek.Cells["Slovo"];

            Slovo slovo = (Slovo)hledanaBunka.Value;
            return slovo;
        }

        public void VypisVybraneSlovoDoLabelu(int indexVybranehoSlova)
        {
            Slovo slovo = GetSlovo(indexVybranehoSlova);

            string original = slovo.SlovoOriginal;
            string preklad = slovo.SlovoPreklad;
			string vyslovnostOriginalu = slovo.SlovoVyslovnostOriginalu;
            string vyslovnostPrekladu = slovo.SlovoVyslovnostPrekladu;
            string poznamky = slovo.SlovoPoznamky;

            if (_slovnik.SmerPrekladu == Slovnik.SMER_PREKLADU_ORIGINALNI)
            {
                labSlovoOriginal.Text = original;
                // A blank or whitespace-only pronunciation clears the label; otherwise it is
                // wrapped in brackets, e.g. "[abc]", and moved to start where the word label ends.
                if (vyslovnostOriginalu.Trim().Length == 0)
                {
                    labVyslovnostOriginalu.Text = "";
                }
                else
                {
                    labVyslovnostOriginalu.Left = labSlovoOriginal.Left + labSlovoOriginal.Width;
                    labVyslovnostOriginalu.Text = "[" + vyslovnostOriginalu + "]";
                }

                labSlovoPreklad.Text = preklad;
                if (vyslovnostPrekladu.Trim().Length == 0)
                {
                    labVyslovnostPrekladu.Text = "";
                }
                else
                {
                    labVyslovnostPrekladu.Left = labSlovoPreklad.Left + labSlovoPreklad.Width;
                    labVyslovnostPrekladu.Text = "[" + vyslovnostPrekladu + "]";
                }

                labPoznamky.Text = poznamky;
            }
            else
            {
                // Reverse direction swaps the sides: the upper labels get the translation and its
                // pronunciation, the lower labels the original.
                labSlovoOriginal.Text = preklad;
                if (vyslovnostPrekladu.Trim().Length == 0)
                {
                    labVyslovnostOriginalu.Text = "";
                }
                else
                {
                    labVyslovnostOriginalu.Left = labSlovoOriginal.Left + labSlovoOriginal.Width;
                    labVyslovnostOriginalu.Text = "[" + vyslovnostPrekladu + "]";
                }

                labSlovoPreklad.Text = original;
                if (vyslovnostOriginalu.Trim().Length == 0)
                {
                    labVyslovnostPrekladu.Text = "";
                }
                else
                {
                    labVyslovnostPrekladu.Left = labSlovoPreklad.Left + labSlovoPreklad.Width;
                    labVyslovnostPrekladu.Text = "[" + vyslovnostOriginalu + "]";
                }

                labPoznamky.Text = poznamky;
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Compares the grid row index with the full word list count, which also includes
            // deleted words that the table left out.
            if (e.RowIndex >= _slovnik.SlovniZasobaSlovniku.SeznamSlov.Count)
            {
                return;
            }

            VypisVybraneSlovoDoLabelu(e.RowIndex);
        }

        private void LanguDataGridView_Load(object sender, EventArgs e)
        {
            // Clears the designer placeholder texts so nothing shows until a row is entered.
            labSlovoOriginal.Text = "";
            labVyslovnostOriginalu.Text = "";
            labSlovoPreklad.Text = "";
            labVyslovnostPrekladu.Text = "";
            labPoznamky.Text = "";
        }

        
    }
}
