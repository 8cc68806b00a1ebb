/*
 * Loads and saves the path of the last opened dictionary, kept in the file attribute of
 * /langu/dictionary in langu.xml in the application folder. NactiNastaveni must run before
 * UpravitNastaveni, because only loading creates the XmlDocument that saving edits and writes
 * back.
 */
using System.Xml;

namespace Langu.app.data.slovnik
{
    class Nastaveni
    {
        XmlDocument _xmlDokument = null;
        string _posledniOtevrenySlovnikSoubor = null;

        public string PosledniOtevrenySlovnikSoubor
        {
            get { return _posledniOtevrenySlovnikSoubor; }
            set { _posledniOtevrenySlovnikSoubor = value; }
        }

        public void NactiNastaveni()
        {
            NactiXML();

            string xPath = "/langu/dictionary";
            XmlNode dictionary = _xmlDokument.SelectSingleNode(xPath);
            // Throws if the dictionary element or its file attribute is missing, since
            // SelectSingleNode and GetNamedItem then return null.
            _posledniOtevrenySlovnikSoubor = dictionary.Attributes.GetNamedItem("file").InnerText;
        }

        public void UpravitNastaveni()
        {
            string xPath = "/langu/dictionary";
            XmlNode dictionary = _xmlDokument.SelectSingleNode(xPath);
            dictionary.Attributes.GetNamedItem("file").InnerText = _posledniOtevrenySlovnikSoubor;

            UlozXML();
        }

        private void UlozXML()
        {
            _xmlDokument.Save(Program.CESTA_K_APLIKACI + "langu.xml");
        }


        private void NactiXML()
        {
            // Nacteni Dom dokumentu
            using (XmlTextReader prectiXML = new XmlTextReader(Program.CESTA_K_APLIKACI + "langu.xml"))
            {
                prectiXML.XmlResolver = null;
                _xmlDokument = new XmlDocument();
                _xmlDokument.Load(prectiXML);
            }
        }

    }

    
}
