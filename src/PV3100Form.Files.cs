/*
 * Saves the form's parameter set to XML, reads one language's UI texts from XML, and exports a
 * grid to a delimited text file. SaveParamterToXML builds the whole tree from FSetParamter through
 * AddXmlElement and writes it with a single Save call at the end. ReadUILanguage returns a new
 * key-to-text dictionary for the first language that matches. The save and export methods catch
 * every exception and only show its message. ReadUILanguage lets load errors reach its caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Writes FSetParamter in the layout that LoadXMLToParamter reads. Numbers are written in the
        /// current culture, as Convert.ToDouble reads them back.
        /// </summary>
        private void SaveParamterToXML(string sFileName)
        {
            try
            {
                // The tree is built in memory first, and xmlDocument.Save is the last step. An
                // exception while reading FSetParamter therefore leaves any existing file on disk
                // as it was.
                XmlDocument xmlDocument = new XmlDocument();
                XmlElement RootNode = AddXmlElement(xmlDocument, "ParamterData");

                XmlElement HotKeyNode = AddXmlElement(RootNode, "HotKey");
                XmlElement HotKeyVNode = AddXmlElement(HotKeyNode, "V");
                XmlElement HotKeyANode = AddXmlElement(HotKeyNode, "A");
                // Exactly four hot keys are written for V and four for A, in index order. If
                // either array has fewer than four entries, the index throws, the catch shows the
                // message, and nothing is saved.
                for (int i = 0; i < 4; i++)
                {
                    AddXmlElement(HotKeyVNode, "Key").SetAttribute("Value", FSetParamter.fHotKeyV[i].ToString());
                    AddXmlElement(HotKeyANode, "Key").SetAttribute("Value", FSetParamter.fHotKeyA[i].ToString());
                }

                XmlElement ScanNode = AddXmlElement(RootNode, "Scan");
                // One Row element is written for each entry, in list order. An empty list still
                // writes an empty Scan element, so a reader always finds that node.
                foreach (CScanData scanData in FSetParamter.lScanDataList)
                {
                    XmlElement xmlElement = AddXmlElement(ScanNode, "Row");
                    xmlElement.SetAttribute("Type", scanData.sType);
                    xmlElement.SetAttribute("Start", scanData.fStart.ToString());
                    xmlElement.SetAttribute("Stop", scanData.fStop.ToString());
                    xmlElement.SetAttribute("Step", scanData.fStep.ToString());
                    xmlElement.SetAttribute("Delay", scanData.fDelay.ToString());
                    xmlElement.SetAttribute("Loop", scanData.iLoop.ToString());
                }

                XmlElement ProgramNode = AddXmlElement(RootNode, "Program");
                // Mode and LoopCount are attributes of the Program element itself. Each entry of
                // lProgramDataList becomes a child Row under it, after those attributes.
                ProgramNode.SetAttribute("Mode", FSetParamter.ProgramData.iMode.ToString());
                ProgramNode.SetAttribute("LoopCount", FSetParamter.ProgramData.iLoopCount.ToString());
                foreach (CProgramListData programData in FSetParamter.ProgramData.lProgramDataList)
                {
                    XmlElement xmlElement = AddXmlElement(ProgramNode, "Row");
                    xmlElement.SetAttribute("VValue", programData.fVValue.ToString());
                    xmlElement.SetAttribute("AValue", programData.fAValue.ToString());
                    xmlElement.SetAttribute("Delay", programData.fDelay.ToString());
                }

                XmlElement GONGNode = AddXmlElement(RootNode, "GONG");
                // The GONG rows hold two string attributes, Mode and Type, which are written as
                // they stand, and four numbers, which are formatted with ToString.
                foreach (CGONGData gongData in FSetParamter.lGoNGDataList)
                {
                    XmlElement xmlElement = AddXmlElement(GONGNode, "Row");
                    xmlElement.SetAttribute("Mode", gongData.sMode);
                    xmlElement.SetAttribute("Setting", gongData.fSetting.ToString());
                    xmlElement.SetAttribute("Type", gongData.sType);
                    xmlElement.SetAttribute("Max", gongData.fMax.ToString());
                    xmlElement.SetAttribute("Min", gongData.fMin.ToString());
                    xmlElement.SetAttribute("Delay", gongData.fDelay.ToString());
                }
                // Save creates sFileName or overwrites it. A failure here, such as a missing
                // directory, lands in the catch like any other error.
                xmlDocument.Save(sFileName);
            }
            catch (Exception ex)
            {
                // Failure is reported only through this message box. The method returns nothing,
                // so a caller cannot tell whether the file was written.
                MessageBox.Show(ex.Message);
            }
        }

        private static XmlElement AddXmlElement(XmlNode parentNode, string sName)
        {
            // An XmlDocument's own OwnerDocument is null. When the parent is the document itself,
            // it is used directly to create the element. For any other node, its owner document
            // creates it.
            XmlDocument xmlDocument = parentNode as XmlDocument ?? parentNode.OwnerDocument;
            // AppendChild returns the node it added, so the cast yields the new element. A
            // document accepts only one root element, which is why the root is added just once.
            return (XmlElement)parentNode.AppendChild(xmlDocument.CreateElement(sName));
        }

        /// <summary>
        /// Reads the texts of one language: Languages/Language[@Name]/Text[@Key]. Returns null when
        /// the file holds no such language.
        /// </summary>
        private Dictionary<string, string> ReadUILanguage(string sPath, string sLanguage)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // Load throws if the file is missing or not well-formed XML. This method does not
            // catch that, so the exception goes to the caller.
            xmlDocument.Load(sPath);
            // The XPath is relative to the document, so the root element must be Languages. Name
            // is compared exactly, case included, and only the first matching Language is read.
            foreach (XmlElement languageNode in xmlDocument.SelectNodes("Languages/Language"))
            {
                if (languageNode.GetAttribute("Name") != sLanguage)
                    continue;
                Dictionary<string, string> languageList = new Dictionary<string, string>();
                foreach (XmlElement textNode in languageNode.SelectNodes("Text"))
                {
                    // The indexer overwrites, so when a Key appears twice the later Text wins.
                    // InnerText joins all text nested inside the element.
                    languageList[textNode.GetAttribute("Key")] = textNode.InnerText;
                }
                return languageList;
            }
            return null;
        }

        /// <summary>
        /// Writes the grid after its step column: a line of the column headers, then a line a row,
        /// separated by FsCSV, as the imports read them.
        /// </summary>
        private void ExportCSV(DataGridView dv, string filename)
        {
            try
            {
                // The second argument false means the file is overwritten, not appended to.
                // Encoding.ASCII writes any character outside ASCII as '?'. The using block closes
                // the file even when a write throws.
                using (StreamWriter sw = new StreamWriter(filename, false, Encoding.ASCII))
                {
                    // Column 0 is left out, so the array has one slot for each remaining column
                    // and is reused for every line. For example, a grid with 4 columns gives 3
                    // fields per line. A grid with no columns makes the size negative, and the
                    // catch reports it.
                    string[] aryLine = new string[dv.ColumnCount - 1];
                    for (int i = 1; i < dv.ColumnCount; i++)
                        aryLine[i - 1] = dv.Columns[i].HeaderText;
                    sw.WriteLine(string.Join(FsCSV.ToString(), aryLine));
                    // Rows is enumerated as the grid holds it, so the row order in the file
                    // matches the display order.
                    foreach (DataGridViewRow row in dv.Rows)
                    {
                        for (int i = 1; i < dv.ColumnCount; i++)
                            aryLine[i - 1] = Convert.ToString(row.Cells[i].Value);
                        sw.WriteLine(string.Join(FsCSV.ToString(), aryLine));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
