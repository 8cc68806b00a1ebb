/*
 * Opens a small window of clickable pronunciation symbols read from symbols.xml in the application
 * folder, laid out in a grid whose column count comes from the file's cols attribute. Clicking a
 * symbol stores its text in VybranySymbol and closes the window, so a caller reads the property
 * once the form has closed; it stays null if the window is closed without a choice. Hovering shows
 * a symbol bold and red.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Langu.app.gui
{
    public partial class VyslovnostVyberSymbolu : Form
    {
        XmlDocument _xmlDokument = null;
        /// <summary>
        /// Holds -1 until ZjistitSymboly reads cols; the constructor divides by it, so the symbols
        /// must be read before any layout.
        /// </summary>
        int _pocetSloupcu = -1;

        /* Promenne slouzi k vypisu symbolu na formular
         * aby vypadal hezky 
         */
        static int OKRAJ = 10;
        static int OKRAJ_OKNA_TOP = 25;
        static Font PISMO_TUCNE = new Font(Control.DefaultFont.FontFamily, Control.DefaultFont.Size, FontStyle.Bold);
        static Font PISMO_NORMALNI = new Font(Control.DefaultFont.FontFamily, Control.DefaultFont.Size, FontStyle.Regular);
        string _vybranySymbol = null;

        public string VybranySymbol
        {
            get { return _vybranySymbol; }
        }

        public VyslovnostVyberSymbolu()
        {
            InitializeComponent();
            NactiXML("symbols.xml");

            List<string> symboly = ZjistitSymboly();
            // Row count rounds up: 23 symbols in 10 columns give 2 full rows with remainder 3, so
            // 3 rows.
            int radky = symboly.Count / _pocetSloupcu;
            int zbytek = symboly.Count % _pocetSloupcu;
            int pocetRadku = radky;
            if (zbytek != 0)
            {
                pocetRadku = radky + 1;
            }
            
            Label[,] labels = new Label[pocetRadku, _pocetSloupcu];

            int radek = 0;
            int sloupec = 0;
            for (int i = 0; i < symboly.Count; i++)
            {
                // Wraps to the next row once a row is full, filling left to right, then top to
                // bottom.
                if (sloupec >= _pocetSloupcu)
                {
                    sloupec = 0;
                    radek++;
                }

                labels[radek, sloupec] = VytvorLabel(sloupec, radek, symboly[i]);
                this.Controls.Add(labels[radek, sloupec]);

                sloupec++;
            }
            
            // Width is taken from the last label of the first row, so there must be at least as
            // many symbols as columns; height is taken from the first label of the last filled
            // row, plus the title allowance and margin.
            this.Width = labels[0, _pocetSloupcu - 1].Left + labels[0, _pocetSloupcu - 1].Width + OKRAJ;
            this.Height = OKRAJ_OKNA_TOP + labels[radek , 0].Bottom + OKRAJ;
        }

        private List<string> ZjistitSymboly()
        {
            List<string> vysledek = new List<string>();

            string xPath = "/vyslovnostSymbols";
            XmlNode symbols = _xmlDokument.SelectSingleNode(xPath);
            // Int32.Parse throws on a missing or non-numeric cols value, and 0 would make the
            // constructor divide by zero.
            _pocetSloupcu = Int32.Parse(symbols.Attributes.GetNamedItem("cols").InnerText);

            xPath = "/vyslovnostSymbols/symbol";
            XmlNodeList symbol = _xmlDokument.SelectNodes(xPath);
            for (int i = 0; i < symbol.Count; i++)
            {
                vysledek.Add(symbol.Item(i).Attributes.GetNamedItem("value").InnerText);
            }

            return vysledek;
        }

        private Label VytvorLabel(int sloupec, int radek, string symbol)
        {
            Label lab = new Label();
            lab.AutoSize = true;

            // Each cell is 20 by 20 pixels from the margin, so column 2, row 1 lands at (10 + 40,
            // 10 + 20) = (50, 30).
            lab.Location = new Point(OKRAJ + sloupec * 20, OKRAJ + 20 * radek);
            lab.Size = new Size(20, 20);
            lab.Text = symbol;

            lab.Cursor = Cursors.Hand;
            lab.Click += new EventHandler(lab_Click);
            lab.MouseHover += new EventHandler(lab_MouseHover);
            lab.MouseLeave += new EventHandler(lab_MouseLeave);

            return lab;
        }

        private void lab_MouseHover(object sender, EventArgs e)
        {
            ((Label)sender).Font = PISMO_TUCNE;
            ((Label)sender).ForeColor = Color.Red;
        }

        private void lab_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = PISMO_NORMALNI;
            ((Label)sender).ForeColor = Color.Black;
        }

        private void lab_Click(object sender, EventArgs e)
        {
            // The label's text is the symbol itself, so it is returned unchanged.
            _vybranySymbol = ((Label)sender).Text;
            this.Close();
        }

        private void NactiXML(string xmlSoubor)
        {
            // Nacteni Dom dokumentu
            XmlTextReader prectiXML = new XmlTextReader(Langu.Program.CESTA_K_APLIKACI + xmlSoubor);
            prectiXML.XmlResolver = null;
            _xmlDokument = new XmlDocument();
            _xmlDokument.Load(prectiXML);
            prectiXML.Close();
        }
    }
}
