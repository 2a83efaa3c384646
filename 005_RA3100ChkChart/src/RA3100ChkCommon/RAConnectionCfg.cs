/*
 * Loads and saves the connection settings, an IP address and six integer serial parameters, as an
 * XML file next to the executable. Read keeps the constructor defaults when the file is missing.
 * Otherwise it walks the root element's direct children and copies each known tag into its
 * property. Write rebuilds the whole file from the current values under a config root, using the
 * same tag names that Read looks for. Both return 0 on success, and Read returns -1 when it
 * rejects the document.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace RA3100ChkCommon
{
    /// <summary>
    /// 接続設定
    /// </summary>
    internal class RAConnectionCfg
    {
        /// <summary> IPアドレスのタグ </summary>
        const string TAG_IP_ADDRESS = "ipaddress";
        /// <summary> シリアルポート番号のタグ </summary>
        const string TAG_COM_NAME = "comname";
        /// <summary> ボーレートのタグ </summary>
        const string TAG_BAUDRATE = "baudrate";
        /// <summary> パリティのタグ </summary>
        const string TAG_PARITY = "parity";
        /// <summary> データビットのタグ </summary>
        const string TAG_DATA_BIT = "databit";
        /// <summary> ストップビットのタグ </summary>
        const string TAG_STOP_BIT = "stopbit";
        /// <summary> フロウコントロールのタグ </summary>
        const string TAG_FLOW_CTRL = "flowctrl";
        /// <summary> IPアドレス </summary>
        internal string IPAddress { get; set; }
        /// <summary> ポートアドレス </summary>
        internal int COMPort { get; set; }
        /// <summary> ボーレート </summary>
        internal int Baudrate { get; set; }
        /// <summary> パリティ </summary>
        internal int Parity { get; set; }
        /// <summary> データビット </summary>
        internal int DataBit { get; set; }
        /// <summary> ストップビット </summary>
        internal int StopBit { get; set; }
        /// <summary> フロウコントロール </summary>
        internal int FlowCtrl { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RAConnectionCfg()
        {
            // These defaults stay in place when no file exists or a tag is absent: the loopback
            // address and zero for every serial setting.
            IPAddress = "127.0.0.1";
            COMPort = 0;
            Baudrate = 0;
            Parity = 0;
            DataBit = 0;
            StopBit = 0;
            FlowCtrl = 0;
        }

        /// <summary>
        /// 接続情報を読み込みます。
        /// </summary>
        /// <returns></returns>
        internal int Read()
        {
            // A missing file is not an error: Read returns 0 and leaves the current values
            // unchanged.
            String configPath = GetFilePath();
            if (File.Exists(configPath) == false)
            {
                // 設定ファイルが存在しない場合は初期値のまま
                return 0;
            }

            // XmlDocument.Load throws on malformed XML or on read errors, and Read does not catch
            // this, so the exception reaches the caller.
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            // xml ファイルを読み込む
            xmldoc.Load(configPath);

            XmlElement xmlElem = xmldoc.DocumentElement;
            if (xmlElem == null)
            {
                return -1;
            }
            // Only direct children of the root are checked, by exact case-sensitive name. Unknown
            // tags are skipped, and if a tag appears twice the later value wins.
            foreach (XmlNode xmln in xmlElem.ChildNodes)
            {
                if (xmln.Name == TAG_IP_ADDRESS)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    IPAddress = xmln.InnerText;
                }
                else if (xmln.Name == TAG_COM_NAME)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    // int.Parse throws for empty or non-numeric text such as COM3 and for values
                    // outside the int range. Values parsed before the failing tag are already
                    // stored.
                    COMPort = int.Parse(xmln.InnerText);
                }
                else if (xmln.Name == TAG_BAUDRATE)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    Baudrate = int.Parse(xmln.InnerText);
                }
                else if (xmln.Name == TAG_PARITY)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    Parity = int.Parse(xmln.InnerText);
                }
                else if (xmln.Name == TAG_DATA_BIT)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    DataBit = int.Parse(xmln.InnerText);
                }
                else if (xmln.Name == TAG_STOP_BIT)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    StopBit = int.Parse(xmln.InnerText);
                }
                else if (xmln.Name == TAG_FLOW_CTRL)
                {
                    if (xmln.InnerText == null)
                    {
                        return -1;
                    }
                    FlowCtrl = int.Parse(xmln.InnerText);
                }
            }
            return 0;
        }

        /// <summary>
        /// 接続情報を書き込みます。
        /// </summary>
        /// <returns>問題なく書きこまれたかどうか</returns>
        internal int Write()
        {
            // xmlのドキュメントを作成する
            XmlDocument xmlDoc = new XmlDocument();

            // xmlファイルの宣言部分を作成する
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);

            // ドキュメントに宣言を挿入
            xmlDoc.AppendChild(xmlDec);

            // ルートノードを作成
            XmlElement xmlRootElem = xmlDoc.CreateElement("config");

            // ドキュメントにルートノードを作成
            xmlDoc.AppendChild(xmlRootElem);

            // Every property is written, even one still at its default, so a saved file always
            // holds all seven tags. Each integer goes out through ToString and comes back in
            // through int.Parse.
            AppendElement(xmlDoc, xmlRootElem, TAG_IP_ADDRESS, IPAddress);
            AppendElement(xmlDoc, xmlRootElem, TAG_COM_NAME, COMPort.ToString());
            AppendElement(xmlDoc, xmlRootElem, TAG_BAUDRATE, Baudrate.ToString());
            AppendElement(xmlDoc, xmlRootElem, TAG_PARITY, Parity.ToString());
            AppendElement(xmlDoc, xmlRootElem, TAG_DATA_BIT, DataBit.ToString());
            AppendElement(xmlDoc, xmlRootElem, TAG_STOP_BIT, StopBit.ToString());
            AppendElement(xmlDoc, xmlRootElem, TAG_FLOW_CTRL, FlowCtrl.ToString());

            // xmlファイルの保存
            xmlDoc.Save(GetFilePath());
            // Getting here means Save did not throw; a failed write shows up as an exception, not
            // as a nonzero return.
            return 0;
        }

        /// <summary>
        /// xmlに要素を追加します。
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="element"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private void AppendElement(XmlDocument doc, XmlElement element, string name, string value)
        {
            // The element is created by doc and appended under element, and setting InnerText
            // escapes any XML special characters in value.
            XmlElement elem = doc.CreateElement(name);
            elem.InnerText = value;
            element.AppendChild(elem);
        }

        private string GetFilePath()
        {
            // The config path is the executable path with .exe replaced, so for example
            // C:\tools\app.exe becomes C:\tools\app.config.
            return Application.ExecutablePath.Replace(@".exe", @".config");
        } 
    };
}
