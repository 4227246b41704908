/*
 * Stores and reads single characters in the SetUpIni section of the XML configuration file, one
 * child element per setting name, creating the section when it is absent. SetScanKeyMap only
 * forwards to SetM_ScanCodeKey_Map.
 */
using System;
using M_Model;
using System.Xml;
using M_Model.other;


namespace GlobalParams
{
    /// <summary>
    /// 业务信息指定格式文件
    /// </summary>
    public partial class ConfigInfo
    {
        /// <summary>
        /// nodeName serves both as an XPath query and as an element name, so it must be a plain
        /// valid element name.
        /// </summary>
        public static void SetSetUpIniChar(string nodeName, int nodeValue)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            XmlNode xn = xmldoc.SelectSingleNode("/configer/SetUpIni");
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("SetUpIni"));
            }

            //set values
            XmlNode _XmlNode_nodeName = xn.SelectSingleNode(nodeName);

            if (_XmlNode_nodeName == null)
            {
                _XmlNode_nodeName = xmldoc.CreateElement(nodeName);
                xn.AppendChild(_XmlNode_nodeName);
            }
            // The int is cast to one character, e.g. 65 is stored as "A"; the default unchecked
            // cast keeps only the low 16 bits of larger values.
            _XmlNode_nodeName.InnerText = ((char)nodeValue).ToString();

            xmldoc.Save(ConfigInfo.DataSavePath);
        }


        public static char GetSetUpIniChar(string nodeName)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(ConfigInfo.DataSavePath);

            XmlNode xn = xmldoc.SelectSingleNode("/configer/SetUpIni");
            // The section is created only in memory here; this read saves nothing.
            while (xn == null)
            {
                xn = xmldoc.DocumentElement.AppendChild(xmldoc.CreateElement("SetUpIni"));
            }

            XmlNode _XmlNode_nodeName = xn.SelectSingleNode(nodeName);
            if (_XmlNode_nodeName != null)
            {
                // Convert.ToChar needs exactly one character of text; empty or longer text throws
                // FormatException.
                return Convert.ToChar(_XmlNode_nodeName.InnerText);
            }

            // A missing setting returns the digit character '0', not the null character.
            return '0';
        }


        public static void SetScanKeyMap(M_ScanCodeKey_Map _M_ScanCodeKey_Map)
        {
            SetM_ScanCodeKey_Map(_M_ScanCodeKey_Map);
        }
    }
}
