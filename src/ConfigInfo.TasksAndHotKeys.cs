using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using M_Model;
using LogFileHelper;

namespace GlobalParams
{
    public partial class ConfigInfo
    {
        /// <summary>
        /// 根据名称获取对应的图片类型
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static DisturbImage FindDisturbImage(string name)
        {
            DisturbImage r = (DisturbImage)0;
            if (string.IsNullOrWhiteSpace(name))
            {
                return r;
            }
            foreach (DisturbImage n in Enum.GetValues(typeof(DisturbImage)))
            {
                if (n.ToString().Trim().ToLower() == name.Trim().ToLower())
                {
                    r = n;
                    return r;
                }
            }
            return r;
        }

        private static Rectangle ParseRectangle(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return Rectangle.Empty;
            }
            string[] values = value.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length != 4)
            {
                return Rectangle.Empty;
            }
            Rectangle rect = new Rectangle();
            rect.X = Exetension.ToIntGlobal(values[0], 0);
            rect.Y = Exetension.ToIntGlobal(values[1], 0);
            rect.Width = Exetension.ToIntGlobal(values[2], 0);
            rect.Height = Exetension.ToIntGlobal(values[3], 0);
            return rect;
        }

        private static Point ParsePoint(string value)
        {
            Point point = Point.Empty;
            string[] values = value.Split(new string[] { "-", "|" }, StringSplitOptions.RemoveEmptyEntries);
            if (values.Length > 1)
            {
                point = new Point();
                point.X = Exetension.ToIntGlobal(values[0], 0);
                point.Y = Exetension.ToIntGlobal(values[1], 0);
            }
            return point;
        }

        public static string UrlSunFlower
        {
            get
            {
                return _UrlSunFlower;
            }
            set
            {
                _UrlSunFlower = value;
            }
        }

        public static string UrlSerialPortMointort
        {
            get
            {
                return _UrlSerialPortMointort;
            }
            set
            {
                _UrlSerialPortMointort = value;
            }
        }

        public static string UrlVirtualPort
        {
            get
            {
                return _UrlVirtualPort;
            }
            set
            {
                _UrlVirtualPort = value;
            }
        }

        #region 任务编辑部分

        public static void SetSetClearTable(List<M_ClearTable> list, string nodeName)
        {
            XmlDocument xDoc = GetAllSetUpIni;

            // 获取到根节点
            XmlNode nodeCollects = xDoc.SelectSingleNode("root");

            // 拿到节点
            XmlNode newCollect = xDoc.SelectSingleNode("root/" + nodeName);

            // 如果节点不存在，然新建一个
            if (newCollect == null)
            {
                newCollect = xDoc.CreateElement(nodeName);
                nodeCollects.AppendChild(newCollect);
            }
            else
            {
                while (newCollect.ChildNodes != null && newCollect.ChildNodes.Count > 0)
                {
                    XmlNode n = newCollect.ChildNodes[0];
                    newCollect.RemoveChild(n);
                }
            }

            #region 更新节点
            if (list != null)
            {
                foreach (M_ClearTable item in list)
                {
                    XmlElement xe1 = xDoc.CreateElement("MyNode");
                    xe1.SetAttribute("Index", item.Index + "");
                    xe1.SetAttribute("TimeSpan", item.TimeSpan + "");
                    xe1.SetAttribute("Way", item.Way + "");
                    xe1.SetAttribute("Step", item.Step + "");
                    xe1.SetAttribute("KeyGroup", (int)item.KeyGroup.RealKeyModifier + "-" + (int)item.KeyGroup.Key);
                    if (item.Location != null)
                        xe1.SetAttribute("Location", item.Location.Value.X + "-" + item.Location.Value.Y);
                    xe1.SetAttribute("EnableHuitian", item.EnableHuitian ? "true" : "false");
                    newCollect.AppendChild(xe1);
                }
            }
            #endregion
            bool bSave = Save(xDoc);
            LoggerManagerHelp.AddInfo("设置任务:" + System.Diagnostics.Process.GetCurrentProcess().Id + "保存了" + nodeName + "任务的" + (bSave ? "成功" : "失败") + "!");
        }

        public static List<M_ClearTable> GetClearTable(string nodeName)
        {
            List<M_ClearTable> list = new List<M_ClearTable>();
            XmlNode node = GetSetUpNode(nodeName);
            if (node != null)
            {
                Point? location;
                foreach (XmlNode item in node.ChildNodes)
                {
                    location = null;
                    string[] values = (item.Attributes["Location"] != null ? item.Attributes["Location"].InnerText : "").Split(new string[] { "-", ",", "_" }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length == 2)
                        location = new Point(){X=Exetension.ToIntGlobal( values[0]),Y=Exetension.ToIntGlobal(values[1])};

                    M_ClearTable m = new M_ClearTable();
                    if (item.Attributes["Index"] != null)
                        m.Index = Exetension.ToIntGlobal( item.Attributes["Index"].InnerText);
                    else
                        m.Index = 1;
                    if (item.Attributes["KeyGroup"] != null)
                        m.KeyGroup = GetHotKeyFromChar(item.Attributes["KeyGroup"].InnerText);
                    m.Location = location;
                    if (item.Attributes["Way"] != null)
                        m.Way = Exetension.ToIntGlobal( item.Attributes["Way"].InnerText);
                    else
                        m.Way = 0;
                    if (item.Attributes["TimeSpan"] != null)
                        m.TimeSpan =Exetension.ToIntGlobal((item.Attributes["TimeSpan"].InnerText), 10);
                    else
                        m.TimeSpan = 100;
                    if (item.Attributes["Step"] != null)
                        m.Step = Exetension.ToIntGlobal(item.Attributes["Step"].InnerText, 1);
                    else
                        m.Step = 0;
                    if (item.Attributes["EnableHuitian"] != null)
                    {
                        bool enable = true;
                        string v = item.Attributes["EnableHuitian"].InnerText;
                        if (!string.IsNullOrWhiteSpace(v))
                        {
                           enable = v == "true";
                        }
                        m.EnableHuitian = enable;
                    }
                    list.Add(m);

                }
            }
            return list;
        }

        #endregion

        #region 常规热键

        public static M_HotKey GetHotKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return new M_HotKey();
            }
            string[] values = key.Split(new string[] { "-", "_" }, StringSplitOptions.RemoveEmptyEntries);
            return GetHotKey(values);
        }

        public static M_HotKey GetHotKeyFromChar(string keysChar)
        {
            if (string.IsNullOrWhiteSpace(keysChar))
            {
                return new M_HotKey();
            }
            string[] _values = keysChar.Split(new string[] { "-", "_" }, StringSplitOptions.RemoveEmptyEntries);
            return GetHotKey(_values);
        }

        public static M_HotKey GetHotKey(string[] _values)
        {
            M_HotKey hotKeys = new M_HotKey();
            for (int i = 0; i < _values.Length; i++)
            {
                string values = _values[i];
                Keys key = (Keys)(Exetension.ToIntGlobal(values, 0));
                if (i == _values.Length - 1)
                {
                    hotKeys.Key = key;
                }
                else
                {
                    KeyEventArgs k = new KeyEventArgs(key);
                    hotKeys.AddKey(k.Modifiers);
                }
            }
            return hotKeys;
        }

        #endregion
    }
}
