using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using LogFileHelper;
using System.Xml;
using System.Threading;
using System.Drawing;

namespace GlobalParams
{
    /// <summary>
    /// 软件所有的信息存储都采用这个类进行修改
    /// </summary>
    public partial class ConfigInfo
    {
        private static Point _StartPoint;
        private static Point _MoneyReceivePoint;
        #region 截图位置管理
        public static Point StartPoint
        {
            set
            {
                if (value.X != _StartPoint.X || value.Y != _StartPoint.Y)
                {
                    value = ToScreenPoint(value);
                    if (value.X != _StartPoint.X || value.Y != _StartPoint.Y)
                    {
                        SetSetUpIni("startPoint", value.X + "|" + value.Y);
                    }
                    _StartPoint = value;
                }
            }
            get
            {
                return _StartPoint;
            }
        }
        public static Point MoneyReceivePoint
        {
            set
            {
                if (value.X != _MoneyReceivePoint.X || value.Y != _MoneyReceivePoint.Y)
                {
                    value = ToScreenPoint(value);
                    if (value.X != _MoneyReceivePoint.X || value.Y != _MoneyReceivePoint.Y)
                    {
                        SetSetUpIni("MoneyReceivePoint", value.X + "|" + value.Y);
                    }
                    _MoneyReceivePoint = value;
                }
            }
            get
            {
                return _MoneyReceivePoint;
            }
        }
        #endregion

        private static string SetUpFilePath;
        /// <summary>
        /// 配置文件存放本地不对应的XML地址
        /// </summary>
        private static string SetUpBackupPath;
        private static string _UrlSunFlower;
        private static string _UrlSerialPortMointort;
        private static string _UrlVirtualPort;
        private static string ReservedText;
        private static XmlDocument setUpDocument;
        private static object SyncRoot=new object();
        /// <summary>
        /// 配置文件XML
        /// </summary>
        public static XmlDocument GetAllSetUpIni
        {
            get
            {
                if (setUpDocument != null)
                {
                    return setUpDocument;
                }
                bool lockTaken =false;
                try {
                    Monitor.Enter(SyncRoot, ref lockTaken);
                    if (setUpDocument == null)
                    {
                        if (File.Exists(SetUpFilePath))
                        {
                            try
                            {
                                XmlDocument document = new XmlDocument();
                                document.XmlResolver = null;
                                document.Load(SetUpFilePath);
                                setUpDocument = document;
                            }
                            catch (Exception ex)
                            {
                                LogError(string.Concat(LookupString(126), Process.GetCurrentProcess().Id, "加载XMl时出错！"), ex);
                                //如果出错则读取备份的配置文件
                                if (File.Exists(SetUpBackupPath))
                                {
                                    try
                                    {
                                        File.Copy(SetUpBackupPath, SetUpFilePath, true);
                                        XmlDocument document = new XmlDocument();
                                        document.XmlResolver = null;
                                        document.Load(SetUpFilePath);
                                        setUpDocument = document;
                                    }
                                    catch
                                    {
                                        LogError(string.Concat(LookupString(126), Process.GetCurrentProcess().Id, "本地加载XML时出错！"), ex);
                                        InitializeDocument();
                                    }
                                }
                                else
                                {
                                    InitializeDocument();
                                }
                            }
                        }
                        else
                        {
                            InitializeDocument();
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(SyncRoot);
                    }
                }
                return setUpDocument;
            }
        }
        private static void InitializeDocument()
        {
            XmlDocument document = new XmlDocument();
            XmlNode rootNode = document.CreateElement("root");
            document.AppendChild(rootNode);
            setUpDocument = document;
            Save(setUpDocument);
            LogHelper.WriteLog(string.Concat(LookupString(126), Process.GetCurrentProcess().Id, "加载原始XMl成功！"));
        }
        /// <summary>
        /// 设置本地配置文件节点
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <param name="nodeValue">节点值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSetUpIni(string nodeName, int nodeValue)
        {
            SetSetUpIni(nodeName, nodeValue.ToString());
        }
        /// <summary>
        /// 设置本地配置文件节点
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <param name="nodeValue">节点值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSetUpIni(string nodeName, string nodeValue)
        {
            XmlDocument _doc = GetAllSetUpIni;
            XmlNode node = _doc.SelectSingleNode("root/" + nodeName);
            //如果找到节点则设置该节点值，若节点为空则创建节点
            if (node != null)
            {
                node.InnerText = nodeValue;//节点值
            }
            else
            {
                XmlNode parentNode = _doc.SelectSingleNode("root");//父节点
                node = _doc.CreateElement(nodeName);//创建子节点
                parentNode.AppendChild(node);
                node.InnerText = nodeValue;//节点值
            }
            bool _isSaveSuccess = Save(_doc);
            LogHelper.WriteLog(string.Concat(new object[] { LookupString(126), Process.GetCurrentProcess().Id, LookupString(270), nodeValue, LookupString(298), nodeName, LookupString(312), _isSaveSuccess ? LookupString(352) : LookupString(344), LookupString(360) }));
        }
        /// <summary>
        /// 获取本地配置文件节点值
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSetUpIni(string nodeName)
        {
            XmlNode node=GetSetUpNode(nodeName);
            if (node!=null)
            {
                return node.InnerText;
            }
            return "";
        }
        /// <summary>
        /// 获取本地配置文件节点值
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSetUpIni2(string nodeName)
        {
            XmlNode node = GetSetUpNode(nodeName);
            if (node != null)
            {
                return node.InnerText;
            }
            return null;
        }
        /// <summary>
        /// 获取节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode GetSetUpNode(string nodeName)
        {
            if (string.IsNullOrEmpty(nodeName))
            {
                return null;
            }
            XmlDocument _doc = GetAllSetUpIni;
            XmlNode node = _doc.SelectSingleNode("root/" + nodeName);
            if (node == null) return null;
            else
            {
                return node;
            }
        }
        /// <summary>
        /// 设置本地配置文件支付方式节点信息
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <param name="nodeValue">节点值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSetUpPayWay(string nodeName, string nodeValue,string payName, string fileName= "葫芦到账")
        {
            XmlDocument _doc = GetAllSetUpIni;
            XmlNode root = _doc.SelectSingleNode("root");
            XmlNode parentNode = _doc.SelectSingleNode("root/paywayset");//父节点
            if (parentNode == null)
            {
                parentNode = _doc.CreateElement("paywayset");
                root.AppendChild(parentNode);
            }
            XmlNode node = parentNode.SelectSingleNode(nodeName);
            if (node == null)
            {
                node = _doc.CreateElement(nodeName);//创建子节点
                parentNode.AppendChild(node);
            }
            ((XmlElement)node).SetAttribute("orderfiledName", fileName);
            ((XmlElement)node).SetAttribute((string)LookupString(446), payName);
            node.InnerText = nodeValue;//节点值
            bool _isSaveSuccess = Save(_doc);
            LogHelper.WriteLog(string.Concat(new object[] { LookupString(126), Process.GetCurrentProcess().Id, LookupString(458), payName, LookupString(298), nodeName, LookupString(312), _isSaveSuccess ? LookupString(352) : LookupString(344), LookupString(360) }));
        }
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="_doc"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Save(XmlDocument _doc)
        {
            bool _isSaveSuccess = false;
            if (!IsSave)
            {
                return _isSaveSuccess;
            }
            bool lockTaken = false;
            try
            {
                Monitor.Enter(SecondarySyncRoot, ref lockTaken);
                try
                {
                    _doc.Save(SetUpFilePath);
                    _isSaveSuccess = true;
                }
                catch (Exception ex)
                {
                    LogError(string.Concat(LookupString(126), Process.GetCurrentProcess().Id, "保存本地XML出错！"), ex);
                }
                try
                {
                    using (FileStream fs = new FileStream(SetUpBackupPath, System.IO.FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        _doc.Save(fs);
                    }
                }
                catch (Exception ex)
                {
                    LogError(string.Concat(LookupString(126), Process.GetCurrentProcess().Id, "保存XMl出错！"), ex);
                }
            } finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(SecondarySyncRoot);
                }
            }
            return _isSaveSuccess;
        }
        /// <summary>
        /// 是否允许保存
        /// </summary>
        public static bool IsSave = false;
        private static object SecondarySyncRoot = new object();
        /// <summary>
        /// 根据节点名称获取支付方式节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlNode GetSetUpPayWay(string nodeName)
        {
            XmlDocument _doc = GetAllSetUpIni;
            XmlNode node = _doc.SelectSingleNode("root/paywayset/" + nodeName);
            if (node == null) return null;
            else
            {
                return node;
            }
        }
    }
}
