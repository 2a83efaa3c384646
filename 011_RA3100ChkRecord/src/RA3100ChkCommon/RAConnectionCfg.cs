/*
 * Holds connection settings (an IP address and serial-line numbers) and persists them as a small
 * XML file beside the executable. Both Read and Write get the path from GetFilePath and use the
 * same tag constants, so a file that Write saves can be loaded by Read. Read starts from whatever
 * the properties already hold, which are the constructor defaults unless something set them. It
 * overwrites only the tags it finds and returns 0 on success or -1 on failure. Write rebuilds the
 * whole file from the current property values.
 */
using System;
using System.Xml;


using System.Windows.Forms;
using System.IO;


namespace RA3100ChkCommon
{
    using tRetCode = System.Int32;

    

    /// <summary>
    ///     連線設定
    /// </summary>
    internal class RAConnectionCfg
    {

        #region Const values

        /// <summary>
        /// Child element names under the root; Read and Write must agree on these for a saved file
        /// to load back.
        /// </summary>
        private const string TAG_IP_ADDRESS = "ipaddress";
        private const string TAG_COM_NAME = "comname";
        private const string TAG_BAUDRATE = "baudrate";
        private const string TAG_PARITY = "parity";
        private const string TAG_DATA_BIT = "databit";
        private const string TAG_STOP_BIT = "stopbit";
        private const string TAG_FLOW_CTRL = "flowctrl";

        #endregion

        #region Properties

        internal String IPAddress { get; set; }
        internal int COMPort { get; set; }
        internal int Baudrate { get; set; }
        internal int Parity { get; set; }
        internal int DataBit { get; set; }
        internal int StopBit { get; set; }
        internal int FlowCtrl { get; set; }
        #endregion


        internal RAConnectionCfg()
        {
            // These values remain in effect when the file is missing or a tag is absent.
            IPAddress = "127.0.0.1";
            COMPort = 0;
            Baudrate = 0;
            Parity = 0;
            DataBit = 0;
            StopBit = 0;
            FlowCtrl = 0;
        }

        /// <summary>
        ///     讀取設定檔
        /// </summary>
        internal tRetCode Read()
        {
            string filePath = GetFilePath();

            // A missing file counts as success, so the current values stay as they are.
            if (!File.Exists(filePath))
            {
                return 0;
            }

            XmlDocument xmlDocument = new XmlDocument();
            // Malformed XML makes Load throw, and Read does not catch it.
            xmlDocument.Load(filePath);
            XmlElement element = xmlDocument.DocumentElement;

            if (element == null)
            {
                return -1;
            }

            // Children with other names are skipped. If a tag repeats, the last one wins, and
            // fields set before a -1 return stay changed.
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node.Name == TAG_IP_ADDRESS)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    IPAddress = node.InnerText;
                }
                else if (node.Name == TAG_COM_NAME)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    // int.Parse throws on text that is not an integer, such as an empty element,
                    // rather than returning -1.
                    COMPort = int.Parse(node.InnerText);
                }
                else if (node.Name == TAG_BAUDRATE)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    Baudrate = int.Parse(node.InnerText);
                }
                else if (node.Name == TAG_PARITY)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    Parity = int.Parse(node.InnerText);
                }
                else if (node.Name == TAG_DATA_BIT)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    DataBit = int.Parse(node.InnerText);
                }
                else if (node.Name == TAG_STOP_BIT)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    StopBit = int.Parse(node.InnerText);
                }
                else if (node.Name == TAG_FLOW_CTRL)
                {
                    if (node.InnerText == null)
                    {
                        return -1;
                    }
                    FlowCtrl = int.Parse(node.InnerText);
                }
            }

            return 0;
        }

        /// <summary>
        ///     設定檔
        /// </summary>
        internal tRetCode Write()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(dec);

            // The root is named "config". Read takes any root element and does not check its name.
            XmlElement elementRoot = doc.CreateElement("config");
            doc.AppendChild(elementRoot);

            AppendElement(doc, elementRoot, TAG_IP_ADDRESS, IPAddress);
            AppendElement(doc, elementRoot, TAG_COM_NAME, COMPort.ToString());
            AppendElement(doc, elementRoot, TAG_BAUDRATE, Baudrate.ToString());
            AppendElement(doc, elementRoot, TAG_PARITY, Parity.ToString());
            AppendElement(doc, elementRoot, TAG_DATA_BIT, DataBit.ToString());
            AppendElement(doc, elementRoot, TAG_STOP_BIT, StopBit.ToString());
            AppendElement(doc, elementRoot, TAG_FLOW_CTRL, FlowCtrl.ToString());

            // Replaces any existing file at the path with the newly built document.
            doc.Save(GetFilePath());

            return 0;
        }

        private void AppendElement(XmlDocument doc, XmlElement element, string name, string value)
        {
            XmlElement elementItem = doc.CreateElement(name);
            elementItem.InnerText = value;
            element.AppendChild(elementItem);
        }

        private string GetFilePath()
        {
            // Derives the settings path from the executable's path, so C:\app\tool.exe becomes
            // C:\app\tool.config.
            return Application.ExecutablePath.Replace(".exe", ".config");
        }
    }
}
