/*
 * Lists the dictionaries available to the program. GetDostupneSlovniky scans the dict folder under
 * the application directory for .dct files, reads each one's info through Slovnik.NactiSlovnikInfo
 * and returns the name and file name as two-element arrays. The members marked obsolete work on an
 * XML list in dict/dictList.xml instead, and SmazSlovnik uses the _xmlDokument that only
 * GetDostupneSlovnikyZXML loads, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Langu.data.slovnik;

namespace Langu.data
{
    class DostupneSlovniky
    {
        [Obsolete("Týká se starého načítání z XML")]
        string _fileDictList = "/dict/dictList.xml";
        [Obsolete("Týká se starého načítání z XML")]
        XmlDocument _xmlDokument = null;


        /// <summary>
        /// Nacte informace o dostupnych slovnicich ze vsech souboru .dct ve slozce [dict]
        /// </summary>
        /// <returns>List a polem o 2-ech prvcich [jmeno] a [jmeno souboru]</returns>
        public List<string[]> GetDostupneSlovniky()
        {
			List<string[]> dostupneSlovniky = new List<string[]>();

			// nahrat informace o slovniku ze souboru
			Langu.app.data.slovnik.SlovnikInfo slovnikInfo = null;
            

			// projet vsechny soubory slovniku (.dct) ve slozce [dict]
			DirectoryInfo di = new DirectoryInfo(Program.CESTA_K_APLIKACI + "dict/");
			// Matches only .dct files directly in dict, not in subfolders.
			FileInfo[] soubory = di.GetFiles("*.dct");
			for (int i = 0; i < soubory.Length; i++)
			{
				// A new Slovnik is made for each file only to read its info; each entry is
				// [dictionary name, file name].
				slovnikInfo = new Slovnik().NactiSlovnikInfo(soubory[i].FullName);

				// naplnit informace
				dostupneSlovniky.Add(new string[2] { slovnikInfo.JmenoSlovniku, slovnikInfo.JmenoSouboru });

			}

			return dostupneSlovniky;
        }

        [Obsolete("Týká se starého načítání z XML")]
        public List<string[]> GetDostupneSlovnikyZXML()
        {
            NactiXML();
            List<string[]> slovniky = new List<string[]>();
            
            string xPath = "/dictList/dict";
            XmlNodeList nodes = _xmlDokument.SelectNodes(xPath);

            for (int i = 0; i < nodes.Count; i++)
            {
                // Every dict element needs name and file attributes, or GetNamedItem returns null
                // and reading InnerText throws.
                slovniky.Add(new string[2] { nodes.Item(i).Attributes.GetNamedItem("name").InnerText,
                                                nodes.Item(i).Attributes.GetNamedItem("file").InnerText});
            }

            return slovniky;
        }

        [Obsolete("Týká se starého načítání z XML")]
        public bool PridejSlovnik(string jmenoSlovniku, string jmenoSouboru)
        {
            // Returns true without writing anything.
            return true;
        }

        [Obsolete("Týká se starého načítání z XML")]
        private void NactiXML()
        {
            // Nacteni Dom dokumentu
            XmlTextReader prectiXML = new XmlTextReader(Program.CESTA_K_APLIKACI + _fileDictList);
            prectiXML.XmlResolver = null;
            _xmlDokument = new XmlDocument();
            _xmlDokument.Load(prectiXML);
            prectiXML.Close();
        }

        [Obsolete("Týká se starého načítání z XML")]
        internal void SmazSlovnik(string jmenoSouboru)
        {
            // smaze ze seznamu
            File.Delete(Program.CESTA_K_APLIKACI + "/dict/" + jmenoSouboru);

            // smazat ze souboru dictList.xml
            string xPath = "/dictList/dict[@file='" + jmenoSouboru + "']";
            XmlNode node = _xmlDokument.SelectSingleNode(xPath);
            _xmlDokument.SelectSingleNode("/dictList").RemoveChild(node);
            _xmlDokument.Save(Program.CESTA_K_APLIKACI + _fileDictList);
        }
    }
}
