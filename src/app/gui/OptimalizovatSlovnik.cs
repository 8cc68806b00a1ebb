using System;
using System.Windows.Forms;
using Langu.data.slovnik;

namespace Langu.app.gui
{
    public partial class OptimalizovatSlovnik : Form
    {
        /// <summary>
        /// příznak, zda se má aktualizovat slovní zásoba v okně překladače
        /// </summary>
        public bool ProvestAktualizaciSlovniZasoby { get { return _provestAktualizaciSlovniZasoby; } }

        /// <summary>
        /// aktualni slovnik
        /// </summary>
        Slovnik _slovnik = null;

        /// <summary>
        /// příznak, zda se má provést aktualizace slovní zásoby v okně překladače
        /// </summary>
        private bool _provestAktualizaciSlovniZasoby = false;


        public OptimalizovatSlovnik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// metoda pro předání informací o aktuálním slovníku tomuto oknu
        /// </summary>
        /// <param name="slovnik">slovník</param>
        internal void NastavitSlovnik(Slovnik slovnik)
        {
            _slovnik = slovnik;
        }

        private void butOptimalizovat_Click(object sender, EventArgs e)
        {

            // povolíme aktualizaci slovní zásoby v okně pro překlad
            _provestAktualizaciSlovniZasoby = true;

            app.data.slovnik.optimalizace.SlovnikOptimalizace slovnikOptimalizace = new data.slovnik.optimalizace.SlovnikOptimalizace();

            slovnikOptimalizace.OptimalizovatSlovnik(_slovnik);
            Close();
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
