/*
 * Reads and writes receipt printing settings: a printer template text file and sections of an XML
 * configuration document, both next to the application file given by GlobalStatic.AppStartPath.
 * Each XML method loads the whole document from DataSavePath and finds or creates its section
 * under the root element. The setters then save the document back, so no state is held in memory
 * between calls and each call sees the last saved file. The item list written by
 * SetPayTicketSetItems is read back by GetPayTicketSetItems, and both Combin methods use that read
 * to build matching comma-separated lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using M_Model;
using M_Model.other;
using System.Windows.Forms;


namespace GlobalParams
{
    public partial class ConfigInfo
    {

        /// <summary>
        /// Resolved on every access, so it follows any later change to GlobalStatic.AppStartFile;
        /// that property must be set before this is read.
        /// </summary>
        public static string DataSavePath
        {
            get { return Path.Combine(GlobalStatic.AppStartPath, "ConfigData.xml"); }
        }
        public static string PrinterTemplatePath
        {
            get { return Path.Combine(GlobalStatic.AppStartPath, "printer.tpl"); }
        }

  


        /// <summary>
        /// Returns the whole template text, or null when the file does not exist, so callers must
        /// handle null rather than an empty string.
        /// </summary>
        public static string InitTemplatePrinterData()
        {
            if (File.Exists(ConfigInfo.PrinterTemplatePath))
            {
                string templateData = File.ReadAllText(ConfigInfo.PrinterTemplatePath);

                return templateData;
            }

            return null;
        }

        public static void WriteTemplatePrinterData(string templateData)
        {
            // Creates the template file or overwrites its entire content.
            File.WriteAllText(ConfigInfo.PrinterTemplatePath, templateData);
        }
    }

    public partial class ConfigInfo
    {
        #region PayTicketIni


        /// <summary>
        /// mesStr is always set to an empty string here; XmlDocument.Load throws when the file is
        /// missing or not well-formed, before any change is made.
        /// </summary>
        public static void SetPayTicketIni(string overContent, E_PayTicketLimit _PayTicketLimit, out string mesStr)
        {
            mesStr = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            XmlNode xn = xmldoc.SelectSingleNode("/configer/PayTicketIni");
            // Runs at most once, because AppendChild returns the new element and ends the loop;
            // the element is added under whatever the root element is.
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("PayTicketIni"));
            }

            //set values
            XmlNode _XmlNode_OverContent = xn.SelectSingleNode("OverContent");
            XmlNode _XmlNode_PrinterShopName = xn.SelectSingleNode("PrinterShopName");

            if (_XmlNode_OverContent == null)
            {
                _XmlNode_OverContent = xmldoc.CreateElement("OverContent");
                xn.AppendChild(_XmlNode_OverContent);
            }
            _XmlNode_OverContent.InnerText = overContent;

            if (_XmlNode_PrinterShopName == null)
            {
                _XmlNode_PrinterShopName = xmldoc.CreateElement("PrinterShopName");
                xn.AppendChild(_XmlNode_PrinterShopName);
            }
            // The shop name stored on the ticket comes from the limit object's PayForName, not
            // from a separate argument.
            _XmlNode_PrinterShopName.InnerText = _PayTicketLimit.PayForName;

            // Saving rewrites the whole document, including any section created above.
            xmldoc.Save(ConfigInfo.DataSavePath);
        }

        public static M_TicketSet GetPayTicketIni()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            // A missing section is created only in memory here and never saved, so reading leaves
            // the file unchanged.
            XmlNode xn = xmldoc.SelectSingleNode("/configer/PayTicketIni");
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("PayTicketIni"));
            }

            XmlNode _XmlNode_OverContent = xn.SelectSingleNode("OverContent");
            XmlNode _XmlNode_PrinterShopName = xn.SelectSingleNode("PrinterShopName");

            // Missing child elements yield empty strings, so the returned ticket never carries
            // null text.
            return new M_TicketSet
                   {
                       OverContent = _XmlNode_OverContent==null?"":_XmlNode_OverContent.InnerText == null ? "" : _XmlNode_OverContent.InnerText,
                       PrinterShopName = _XmlNode_PrinterShopName == null ? "" : _XmlNode_PrinterShopName.InnerText
                   };
        }
        #endregion



        #region PayTicketSetItems
        /// <summary>
        /// Replaces the stored list wholesale in array order; a null array fails in the foreach
        /// after the section has been cleared in memory but before the save, so the file stays as
        /// it was.
        /// </summary>
        public static void SetPayTicketSetItems(M_PayTicketSetItem[] _M_PayTicketSetItems)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            XmlNode xn = xmldoc.SelectSingleNode("/configer/PayTicketSet");
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("PayTicketSet"));
            }

            //先清除记录
            xn.RemoveAll();

            // The RemoveAll above drops every child and attribute of the section, so items absent
            // from the array disappear from the file.
            foreach (M_PayTicketSetItem _M_PayTicketSetItem in _M_PayTicketSetItems)
            {
                XmlElement _XmlElement_Item = xmldoc.CreateElement("Item");

                _XmlElement_Item.SetAttribute("Name", _M_PayTicketSetItem.Name);
                // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back on
                // load.
                _XmlElement_Item.SetAttribute("Checked", _M_PayTicketSetItem.Checked.ToString());

                xn.AppendChild(_XmlElement_Item);
            }
            xmldoc.Save(ConfigInfo.DataSavePath);
        }

        public static M_PayTicketSetItem[] GetPayTicketSetItems()
        {
            List<M_PayTicketSetItem> _M_PayTicketSetItemLst = new List<M_PayTicketSetItem>();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            XmlNode xn = xmldoc.SelectSingleNode("/configer/PayTicketSet");
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("PayTicketSet"));
            }

            XmlNodeList xnl = xn.ChildNodes;

            foreach (XmlNode node in xnl)
            {
                // Every child of the section is expected to be an element; any other node kind
                // would make this cast throw.
                XmlElement xe = (XmlElement)node;
                M_PayTicketSetItem _ItemSet = new M_PayTicketSetItem();
                _ItemSet.Name = xe.GetAttribute("Name").ToString();
                // The item named "重量" is reported as checked whatever its stored attribute says,
                // so the saved file cannot turn it off.
                if (xe.GetAttribute("Name").ToString() == "重量")
                {
                    _ItemSet.Checked = true;
                }
                else
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case; a missing
                    // attribute gives an empty string, which throws FormatException.
                    _ItemSet.Checked = Convert.ToBoolean(xe.GetAttribute("Checked"));
                }

                _M_PayTicketSetItemLst.Add(_ItemSet);
            }

            return _M_PayTicketSetItemLst.ToArray();
        }

        /// <summary>
        /// Rereads the item list from the file and maps each checked display name to a field token,
        /// keeping stored order. Example: with 供应商 and 重量 checked the result is "SMS_CNAME,SMS_KG".
        /// A checked name outside the switch adds an empty token, so its comma still appears.
        /// </summary>
        public static string CombinSelectedItem()
        {
            StringBuilder sb = new StringBuilder();
            M_PayTicketSetItem[] _M_PayTicketSetItems = ConfigInfo.GetPayTicketSetItems();

            for (int i = 0; i < _M_PayTicketSetItems.Length; i++)
            {
                if (_M_PayTicketSetItems[i].Checked == true)
                {
                    string m_Name = "";
                    switch (_M_PayTicketSetItems[i].Name)
                    {
                        case "供应商":
                            m_Name = "SMS_CNAME";
                            break;
                        case "棚号":
                            m_Name = "SMS_STALLNO";
                            break;
                        case "单位":
                            m_Name = "PI_UNIT20";
                            break;
                        case "重量":
                            m_Name = "SMS_KG";
                            break;
                        case "件数":
                            m_Name = "SMS_NUM";
                            break;
                        case "单价":
                            m_Name = "SMS_PRICE";
                            break;
                        case "金额":
                            m_Name = "SMS_AMOUNT";
                            break;
                        case "串码":
                            m_Name = "PI_NO";
                            break;
                        default:
                            break;
                    }
                    sb.Append(m_Name + ",");
                }
            }

            // Drops the trailing comma; when nothing is checked the builder stays empty and the
            // result is "".
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }

        public static string CombinSelectedValue()
        {
            StringBuilder sb = new StringBuilder();
            M_PayTicketSetItem[] _M_PayTicketSetItems = ConfigInfo.GetPayTicketSetItems();

            for (int i = 0; i < _M_PayTicketSetItems.Length; i++)
            {
                if (_M_PayTicketSetItems[i].Checked == true)
                {
                    sb.Append("@" + _M_PayTicketSetItems[i].Name + ",");
                }
            }

            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }


        #endregion
    }
}
