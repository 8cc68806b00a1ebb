using System;
using System.Windows.Forms;

namespace Langu.app.gui
{
    public partial class Exportovat : Form
    {
        /// <summary>
        /// příznak, zda se má provest export slovní zásoby do souboru
        /// </summary>
        public bool ProvestExport{get{return _provestExport;}}

        /// <summary>
        /// příznak, zda se má provést export
        /// </summary>
        private bool _provestExport = false;


        public Exportovat()
        {
            InitializeComponent();
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butExportovat_Click(object sender, EventArgs e)
        {
            _provestExport = true;
            Close();
        }
    }
}
