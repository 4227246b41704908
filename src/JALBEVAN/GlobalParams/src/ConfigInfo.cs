using System;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using M_Model;

namespace GlobalParams
{
    public partial class ConfigInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConfigInfo()
        {
            RunStartupSequence();
            r2FgMJL0grnetuoboL7(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ConfigInfo()
        {
            RunMaintenance();
            RunStartupSequence();
            DefaultPoint = new Point(0, 0);
            AnchorPoint = default(Point);
            PendingText = "";
            LastMessage = "";
            setUpDocument = null;
            SyncRoot = new object();
            IsSave = true;
            SecondarySyncRoot = new object();
            IniFilePath = (string)LookupString(6128);
            LogFolderPath = (string)LookupString(6270);
            ConfigFileName = (string)LookupString(6414);
            DPCx2ETOR = (string)LookupString(6554);
        }

        #region 恢复默认设置

        /// <summary>
        /// 1.
        /// 恢复默认设置
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveDefault()
        {
            P7xuLZW8ywJQ19BYLBm("");
            SMgnigWCYHMVpIT3oYl("");
            Lk1QmLWZBoMPjNs5jDB("");
            axoFQKWyQWjMg3SltKj(false);
            CbYjZoWFWQw40nt3fPZ(false);
            l0WmpxWcsHvij71WEqJ(true);
            jQxa5YW431cehpWTV6w(false);
            HVgyqhWN2Mg3fl4YsMc(true);
            kPqKIaWHD79kkVOupe7(300);
            ri84iMWPl6tdpmWAjaj(false);
            t70V4IWfoK3UFkZbq1f("");

            // 默认快捷键
            ACgCn7WuJH20D5aNuAI(new M_HotKey());
            BoYIQuW6FIZMkkxl9yv(new M_HotKey());
            b8sydmW06LI71F8QHoH(new M_HotKey());

            M_HotKey tabKey = new M_HotKey();
            k1F8ulWYJkOBrKJTalq(tabKey, Keys.Tab);
            aQoOfXWJxSZWxnb39fD(tabKey);

            Ifkb6NWahGmKOkq3nS0(new M_HotKey());
            k1lZYvWDFm15JpE1dSu(new M_HotKey());

            M_HotKey escapeKey = new M_HotKey();
            k1F8ulWYJkOBrKJTalq(escapeKey, Keys.Escape);
            BFp7KXWe9K7crs62bDG(escapeKey);

            M_HotKey returnKey = new M_HotKey();
            k1F8ulWYJkOBrKJTalq(returnKey, Keys.Return);
            diSKCOWGLmXaiFDi4pZ(returnKey);

            t2XbocWQmBbHgwIUUox(new M_HotKey());
            bdP4b9WOAtphmI1Pr6a(new M_HotKey());
            T5lW6dWztJmA7menRuI(new M_HotKey());

            RmkL8GL37TO8Kk6TVRO(true);
            B8WO4SLWkZumCqXbUwT(2);
            zcvsAfLL41GwXBjqlF1(true);
            NE9A48LiagA8P4RGSpq(0);
            X3YK7fLS9oT1PDcI4Bb(true);
            CepJnDLqVcqytCYGRYT(default(M_PrinterType));
            BQgnIGLl1cyLgcaL7GI(LookupString(5720));
            TDOxvrL2BIHLpftQ3rn(9600);
            iQrBuLLKbVie3tKkj0p("");
            jT2ZUJLVfOx9JmvEfjp(1);
            XT69RuLpSr3NVDySeNp(true);
            OrH6SoL7LlMZ5QKwEMZ(1);
            lUJKyILb4B8jmyUSYu3(2m);
            FctTOrLsE4u3sgLXGyW(sWbcEjWk0DqUxel7iLS(LookupString(4052)));
            f4QJ2jLvHlLFaVEWlSE(true);
            uQdwUQLdAJ1OvnZrL0T(default(M_RecoginzeMoneyType));
            Y5pN7hLkE3VHUikoWpU(0);
            mIHM84LIk5rG7LHnttf(0);
            L71UuVLEfp1mUokQceN(10);
            L8fsywLAGtTDiVaJGVO(10);
            oV4WiNLU0oFQ8b0WlST(1000);
            SetLedSerialPortMoney("");

            // 窗体设置
            SetFormClassName("");
            SetFormLocation(LookupString(5730));
            SetFormText("");
            SetFormCIndex("");
            SetFormErrorRange(20);
            SetFormErrorRangeVertical(20);
            SetFormWindowDisplay("");
            SetFormTimeRead(1000);

            GlobalStatic.ClearTablesTongyong = new List<M_ClearTable>();
            GlobalStatic.ClearTableZhifubao = new List<M_ClearTable>();
            GlobalStatic.ClearTableWeChat = new List<M_ClearTable>();
            GlobalStatic.ClearTableYunshanfu = new List<M_ClearTable>();

            // 虚拟串口
            SetVirtualPortNameIn("");
            SetVirtualPortBaudRateIn(9600);
            SetVirtualPortNameOut("");
            SetVirtualPortBaudRateOut(9600);

            SetReceiveMoneyVisible(false);
            SetPaidSendKeyTimeout(100);
            SetKeyBoardScanJiaqiangRegex(LookupString(5744));
            SetKeyBoardType(M_KeyBoardType.Scan);
            SetRefundMoneyTemplate("");
            SetPaySuccessTemplate("");
            SetShiftTemplate("");
            SetKeyBoardDebug(false);
            SetIsPayEnable(true);
            hyIre2WUaud5fxB4v6r(false);
        }

        #endregion 恢复默认设置

        #region  Hotkey矫正快捷键 Xml 2020-09-29

        /// <summary>
        /// Hotkey矫正快捷键
        /// </summary>
        /// <param name="list">自定义快捷键组合</param>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetM_HotKey_Maps(List<M_HotKey_Map> list)
        {

            // 加载当前定义快捷键到XmlDocument对象
            XmlDocument d = GetAllSetUpIni;

            // xml選擇單一節點：定位根節点与XML第一个节点
            // 获取当前所有节点
            XmlNode o = d.SelectSingleNode((string)LookupString(256));
            //　选择单个节点
            XmlNode t = d.SelectSingleNode((string)LookupString(5812));

            // t 如果节点是空的
            if (t == null)
            {
                // 创建新节点 自定义快捷键
                t = d.CreateElement((string)LookupString(5854));
                o.AppendChild(t);
            }
            else
            {
                while (t.ChildNodes != null && t.ChildNodes.Count > 0)
                {
                    // ChildNodes 当前节点第一个节点
                    XmlNode lutNd = t.ChildNodes[0];
                    t.RemoveChild(lutNd);
                }
            }

            // lst 是否为为空
            if (list != null)
            {
                // 遍历自定义快捷键集合
                foreach (M_HotKey_Map item in list)
                {
                    // 创建子节点 HotKey
                    XmlElement xmlItemEle = d.CreateElement((string)LookupString(5526));

                    // 将  自定义快捷键 item 组合 赋值给节点
                    xmlItemEle.SetAttribute((string)LookupString(5884), (int)item.yuan.RealKeyModifier + (string)LookupString(82) + (int)item.yuan.Key);
                    xmlItemEle.SetAttribute((string)LookupString(5896), (int)item.to1.RealKeyModifier + (string)LookupString(82) + (int)item.to1.Key);
                    xmlItemEle.SetAttribute((string)LookupString(5906), (int)item.to2.RealKeyModifier + (string)LookupString(82) + (int)item.to2.Key);

                    // 添加节点
                    t.AppendChild(xmlItemEle);
                }
            }

            // 保存xml数据到文档
            // 更新
            bool saveResult = ConfigInfo.Save(d);

            // LogFileHelper日志记录
            LogFileHelper.LoggerManagerHelp.AddInfo((string)LookupString(126) + Process.GetCurrentProcess().Id + (string)LookupString(5916) + (saveResult ? (string)LookupString(352) : (string)LookupString(344)) + (string)LookupString(360));
        }

        #endregion Hotkey矫正快捷键 Xml

        #region Hotkey获取快捷键组合转换 Hotkey

        /// <summary>
        /// 加载快捷键
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<M_HotKey_Map> GetM_HotKey_Maps()
        {
            List<M_HotKey_Map> holder = new List<M_HotKey_Map>();//保存加载好的快捷键组合

            //获取自定义快捷键节点
            XmlNode node = ConfigInfo.GetSetUpNode((string)LookupString(5854));

            // 节点不为空
            if (node != null)
            {
                // hotkey节点 foreach遍历子节点
                foreach (XmlNode n in node.ChildNodes)
                {
                    // 创建 Xml自定义快捷键 对象
                    M_HotKey_Map item = new M_HotKey_Map();

                    // 将nc解析为key 字符串
                    item.yuan = ConfigInfo.GetHotKeyFromChar(n.Attributes[(string)LookupString(5884)].InnerText);
                    item.to1 = ConfigInfo.GetHotKeyFromChar(n.Attributes[(string)LookupString(5896)].InnerText);
                    item.to2 = ConfigInfo.GetHotKeyFromChar(n.Attributes[(string)LookupString(5906)].InnerText);
                    holder.Add(item);
                }//end foreach（XmlNode n in node.ChildNodes）
            }
            return holder;
        }

        #endregion Hotkey获取快捷键组合转换

        #region Hotkey快捷键矫正－扫描枪菜单

        /// <summary>
        /// Hotkey矫正快捷键
        /// </summary>
        /// <param name="map">扫描枪快捷键组合</param>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetM_ScanCodeKey_Map(M_ScanCodeKey_Map map)
        {

            // 加载当前定义快捷键到XmlDocument对象
            XmlDocument d = GetAllSetUpIni;

            // xml選擇單一節點：定位根節点与XML第一个节点
            XmlNode o = d.SelectSingleNode((string)LookupString(256));
            XmlNode t = d.SelectSingleNode((string)LookupString(6006));

            // t 如果节点是空的
            if (t == null)
            {
                // 创建节点 自定义快捷键
                t = d.CreateElement((string)LookupString(6056));
                o.AppendChild(t);
            }

            //获取使用的快捷键组
            XmlElement x = t as XmlElement;
            if (x != null)
            {
                //将快捷键组重新赋值
                x.SetAttribute((string)LookupString(6094), (int)GetHotKeyRealModifier(GetScanCodeKeyEnable(map)) + (string)LookupString(82) + (int)GetHotKeyKey(GetScanCodeKeyEnable(map)));
                x.SetAttribute((string)LookupString(6110), (int)GetHotKeyRealModifier(GetScanCodeKeyDisable(map)) + (string)LookupString(82) + (int)GetHotKeyKey(GetScanCodeKeyDisable(map)));
            }

            // 保存xml数据到文档
            bool saveResult = ConfigInfo.Save(d);

            // LogFileHelper日志记录
            LogFileHelper.LoggerManagerHelp.AddInfo((string)LookupString(126) + Process.GetCurrentProcess().Id + (string)LookupString(5916) + (saveResult ? (string)LookupString(352) : (string)LookupString(344)) + (string)LookupString(360));
        }

        #endregion Hotkey矫正快捷键 Xml

        #region GetM_ScanCodeKey_Map获取快捷键组合转换 Hotkey

        /// <summary>
        /// 加载快捷键
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static M_ScanCodeKey_Map GetM_ScanCodeKey_Map()
        {
            //保存加载好的快捷键组合
            M_ScanCodeKey_Map holder = new M_ScanCodeKey_Map();

            // 獲取節點
            XmlNode node = ConfigInfo.GetSetUpNode((string)LookupString(6056));

            // 节点不为空
            if (node != null)
            {
                // 加载选择组合
                SetScanCodeKeyEnable(holder, ResolveHotKeyFromChar(node.Attributes[(string)LookupString(6094)].InnerText));
                SetScanCodeKeyDisable(holder, ResolveHotKeyFromChar(node.Attributes[(string)LookupString(6110)].InnerText));
            }
            return holder;
        }

        #endregion GetM_ScanCodeKey_Map获取快捷键组合转换

        #region 辅助方法

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppDataHulu()
        {
            return GlobalStatic.AppDataHulu;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int index)
        {
            return Strings.ResourceLookup.VCiWtkPNiJ(index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombinePath(object path1, object path2)
        {
            return Path.Combine((string)path1, (string)path2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object EnsureDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Point ToScreenPoint(Point _point)
        {
            return ScreenHelper.GetScreenPoint(_point);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatText(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveSetUpIni(object key, object value)
        {
            SetSetUpIni((string)key, (string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object document, object path)
        {
            ((XmlDocument)document).Load((string)path);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentProcess()
        {
            return Process.GetCurrentProcess();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetProcessId(object process)
        {
            return ((Process)process).Id;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogError(object message, object exception)
        {
            LogFileHelper.LoggerManagerHelp.AddError((string)message, (Exception)exception);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyFile(object source, object destination, bool overwrite)
        {
            File.Copy((string)source, (string)destination, overwrite);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeSetUpTask()
        {
            InitializeDocument();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExitLock(object lockObject)
        {
            System.Threading.Monitor.Exit(lockObject);
        }

        #endregion 辅助方法
    }
}
