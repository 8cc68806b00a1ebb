/*
 * Lets the user pick one of the dictionaries supplied by DostupneSlovniky. Each entry is a string
 * array: element 0 is shown in the list box, and element 1 becomes SouborVybranehoSlovniku when
 * the user loads it. The list is refilled whenever the form is shown and after a new dictionary is
 * created. Closing without loading leaves the property null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Langu.data;
using Langu.app.gui;

namespace Langu.app.gui
{
    public partial class VyberDostupnehoSlovniku : Form
    {
        /// <summary>
        /// Row order matches the list box items because NactiDostupneSlovniky adds them in the same
        /// order. This is what allows SelectedIndex to index this list.
        /// </summary>
        private List<string[]> _seznamDostupnychSlovniku = null;
        private DostupneSlovniky _dostupneSlovniky = new DostupneSlovniky();

        private string _souborVybranehoSlovniku = null;
        public string SouborVybranehoSlovniku
        {
            get { return _souborVybranehoSlovniku; }
        }

        public VyberDostupnehoSlovniku()
        {
            InitializeComponent();
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void VyberDostupnehoSlovniku_Shown(object sender, EventArgs e)
        {
            NactiDostupneSlovniky();
        }
        private void NactiDostupneSlovniky()
        {
            libDostupneSlovniky.Items.Clear();
            // The list is replaced on every call, and the list box is cleared first, so the two
            // stay aligned.
            _seznamDostupnychSlovniku = _dostupneSlovniky.GetDostupneSlovniky();
            for (int i = 0; i < _seznamDostupnychSlovniku.Count; i++)
            {
                libDostupneSlovniky.Items.Add(_seznamDostupnychSlovniku[i][0]);
            }
        }
        /// <summary>
        /// Načte vybraný slovník
        /// </summary>
        private void butNacistSlovnik_Click(object sender, EventArgs e)
        {
            if (libDostupneSlovniky.SelectedIndex < 0)
                return;
            // SelectedIndex is -1 when nothing is selected, and the check above returns early in
            // that case.
            _souborVybranehoSlovniku = _seznamDostupnychSlovniku[libDostupneSlovniky.SelectedIndex][1];
            Close();
        }

        private void butNovySlovnik_Click(object sender, EventArgs e)
        {
            NovySlovnik novySlovnik = new NovySlovnik();
            novySlovnik.ShowDialog();
            // Reloads after the modal dialog closes so a newly created dictionary appears in the
            // list.
            NactiDostupneSlovniky();
        }

       
    }
}
