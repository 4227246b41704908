/*
 * Restores application-wide settings to defaults and stores custom key remappings and the
 * scan-code enable/disable key pair in the XML setup document. SaveDefault writes defaults into
 * GlobalStatic fields. Some of its setters also persist each value at once through SetSetUpIni,
 * while others change memory only. The hotkey writers load the whole document through
 * GetAllSetUpIni, find or create a container node under the root, write each key as integer
 * modifier and key joined by a looked-up separator, save with ConfigInfo.Save and log the outcome
 * with the process id. The readers walk the same container through GetSetUpNode and turn each
 * attribute back into an M_HotKey with GetHotKeyFromChar.
 */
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
        /// <summary>
        /// The instance constructor does nothing; every member of ConfigInfo in this part is static
        /// and works on shared state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConfigInfo()
        {
        }

        /// <summary>
        /// The static constructor runs once, before ConfigInfo is first used, and sets the shared
        /// fields the other static members depend on: both lock objects, the save flag, an empty
        /// setup document reference, and several strings fetched by index through LookupString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ConfigInfo()
        {
            _StartPoint = new Point(0, 0);
            // default(Point) is (0,0), so both points start at the origin.
            _MoneyReceivePoint = default(Point);
            SetUpBackupPath = "";
            SetUpFilePath = "";
            setUpDocument = null;
            // SyncRoot and SecondarySyncRoot are separate lock objects; code that locks on one
            // does not block code that locks on the other.
            SyncRoot = new object();
            IsSave = true;
            SecondarySyncRoot = new object();
            _UrlSunFlower = (string)LookupString(6128);
            _UrlSerialPortMointort = (string)LookupString(6270);
            _UrlVirtualPort = (string)LookupString(6414);
            ReservedText = (string)LookupString(6554);
        }

        #region 恢复默认设置

        /// <summary>
        /// 1.
        /// 恢复默认设置
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveDefault()
        {
            // Clearing the stored credentials and turning off remember-password and auto-login
            // means the next start has no saved login to use.
            GlobalStatic.UserName = "";
            GlobalStatic.UserPwd = "";
            GlobalStatic.LoginInfo = "";
            GlobalStatic.IsRecordPWD = false;
            GlobalStatic.IsAutoLogin = false;
            GlobalStatic.ScanCodeAutoMoneyPage = true;
            GlobalStatic.ReceiveMoneyPageScanCodeAutoReceive = false;
            GlobalStatic.EnableUsbScanCode = true;
            // 300 is the scan timeout default; its unit is decided by the code that reads
            // ScanCodeTimeOut.
            GlobalStatic.ScanCodeTimeOut = 300;
            GlobalStatic.EnableInspireScanCode = false;
            GlobalStatic.SerialPortScanCodeName = "";

            // 默认快捷键
            GlobalStatic.KeysReceiveMoeny = new M_HotKey();
            // A freshly constructed M_HotKey has no key set through SetHotKeyKey, unlike the Tab,
            // Escape and Return defaults below.
            GlobalStatic.KeysOrderDetail = new M_HotKey();
            GlobalStatic.KeyJiaojieban = new M_HotKey();

            // The key is set on a local M_HotKey before the object is assigned, so the
            // GlobalStatic field is only ever given an object whose key is already set.
            M_HotKey tabKey = new M_HotKey();
            GlobalStatic.SetHotKeyKey(tabKey, Keys.Tab);
            GlobalStatic.KeyHideShowKeyBoard = tabKey;

            GlobalStatic.KeyLockPort = new M_HotKey();
            GlobalStatic.KeyOpenTool = new M_HotKey();

            // Escape is bound to KeyNumberTwo and, below, Return to KeyDetailPort, using the same
            // set-then-assign pattern as Tab.
            M_HotKey escapeKey = new M_HotKey();
            GlobalStatic.SetHotKeyKey(escapeKey, Keys.Escape);
            GlobalStatic.KeyNumberTwo = escapeKey;

            M_HotKey returnKey = new M_HotKey();
            GlobalStatic.SetHotKeyKey(returnKey, Keys.Return);
            GlobalStatic.KeyDetailPort = returnKey;

            // These three hotkeys get new, unset M_HotKey objects like the ones above.
            GlobalStatic.KeyReFundPage = new M_HotKey();
            GlobalStatic.KeySumPage = new M_HotKey();
            GlobalStatic.KeyCloseForm = new M_HotKey();

            GlobalStatic.IsProtectProcess = true;
            GlobalStatic.IsXuanfuSizeType = 2;
            GlobalStatic.IsStartVoliceService = true;
            GlobalStatic.SoundType = 0;
            GlobalStatic.ReceiveSuccessAutoClose = true;
            // default(M_PrinterType) is the enum member with value 0.
            GlobalStatic.PrinterType = default(M_PrinterType);
            GlobalStatic.LPTNumber = (string)LookupString(5720);
            // PrinterPort, like both virtual port baud rates below, defaults to 9600.
            GlobalStatic.PrinterPort = 9600;
            GlobalStatic.PrinterIP = "";
            GlobalStatic.PayPrinterTime = 1;
            GlobalStatic.RefundPrinterEnable = true;
            GlobalStatic.RefundPrinterTime = 1;
            // CloseFormAutoTime is a decimal, hence the m suffix on 2.
            GlobalStatic.CloseFormAutoTime = 2m;
            // Encoding.GetEncoding throws if the looked-up name is not a supported encoding, so
            // SaveDefault would stop here with the later defaults not applied.
            GlobalStatic.PrinterEncodeing = (System.Text.Encoding)ToEncoding(LookupString(4052));
            GlobalStatic.IsPayWayBill = true;
            GlobalStatic.CurrentMoneyRec = default(M_RecoginzeMoneyType);
            GlobalStatic.OCRX = 0;
            GlobalStatic.OCRY = 0;
            // The OCR area defaults to a 10 by 10 region at (0,0), with OCRMillSecond set to 1000.
            GlobalStatic.OCRWidth = 10;
            GlobalStatic.OCRHeight = 10;
            GlobalStatic.OCRMillSecond = 1000;
            // SetLedSerialPortMoney only writes GlobalStatic.LedSerialPortMoney; nothing is
            // persisted.
            SetLedSerialPortMoney("");

            // 窗体设置
            SetFormClassName("");
            // Unlike most defaults here, each SetForm* call both sets the GlobalStatic field and
            // writes the value to the setup store through SaveSetUpIni or SaveSetUpIniNumber, so a
            // reset changes the stored file right away.
            SetFormLocation(LookupString(5730));
            SetFormText("");
            SetFormCIndex("");
            // Horizontal and vertical error ranges both reset to 20, and the form read time to
            // 1000.
            SetFormErrorRange(20);
            SetFormErrorRangeVertical(20);
            SetFormWindowDisplay("");
            SetFormTimeRead(1000);

            // Each clear-table list gets a new empty List; code still holding the old list
            // references keeps the old contents.
            GlobalStatic.ClearTablesTongyong = new List<M_ClearTable>();
            GlobalStatic.ClearTableZhifubao = new List<M_ClearTable>();
            GlobalStatic.ClearTableWeChat = new List<M_ClearTable>();
            GlobalStatic.ClearTableYunshanfu = new List<M_ClearTable>();

            // 虚拟串口
            SetVirtualPortNameIn("");
            // The virtual port setters persist names and baud rates through the setup store, as
            // the form setters do.
            SetVirtualPortBaudRateIn(9600);
            SetVirtualPortNameOut("");
            SetVirtualPortBaudRateOut(9600);

            // The visibility flag is stored as one of the two strings from LookupString(990) and
            // LookupString(1066), the same pair ToBool maps true and false to.
            SetReceiveMoneyVisible(false);
            // From here to the end, the setters change GlobalStatic fields only, with no write to
            // the setup store.
            SetPaidSendKeyTimeout(100);
            SetKeyBoardScanJiaqiangRegex(LookupString(5744));
            SetKeyBoardType(M_KeyBoardType.Scan);
            SetRefundMoneyTemplate("");
            SetPaySuccessTemplate("");
            SetShiftTemplate("");
            SetKeyBoardDebug(false);
            SetIsPayEnable(true);
            GlobalStatic.EnableReciveScanCode = false;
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
                // Creating the container depends on the root node o existing; if the root query
                // finds nothing, AppendChild is called on null and throws.
                o.AppendChild(t);
            }
            else
            {
                // Removing the first child until none remain empties the container, so the list
                // written next fully replaces the stored remappings instead of being added to
                // them.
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
                    // Each of the three keys is written as the integer modifier, the separator
                    // string and the integer key; for example Control with F2 gives 131072, the
                    // separator, then 113. A null list leaves the container empty, which clears
                    // all stored remappings when saved.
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
            // The result is never null: a missing container yields an empty list.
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
                    // Each child must carry all three attributes; a missing attribute makes
                    // Attributes[...] return null and InnerText throw, and a non-element child has
                    // null Attributes and throws as well.
                    item.to1 = ConfigInfo.GetHotKeyFromChar(n.Attributes[(string)LookupString(5896)].InnerText);
                    item.to2 = ConfigInfo.GetHotKeyFromChar(n.Attributes[(string)LookupString(5906)].InnerText);
                    // Maps are added in document order, which is the order SetM_HotKey_Maps wrote
                    // them.
                    holder.Add(item);
                }//end foreach（XmlNode n in node.ChildNodes）
            }
            // Each call builds new M_HotKey_Map objects, so changing them does not affect the
            // stored document until SetM_HotKey_Maps is called.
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
            // Unlike the hotkey map container, an existing node here is not emptied; only the two
            // attributes below are overwritten, and any other content is kept.
            XmlNode t = d.SelectSingleNode((string)LookupString(6006));

            // t 如果节点是空的
            if (t == null)
            {
                // 创建节点 自定义快捷键
                t = d.CreateElement((string)LookupString(6056));
                // As in SetM_HotKey_Maps, creating the node relies on the root node having been
                // found.
                o.AppendChild(t);
            }

            //获取使用的快捷键组
            XmlElement x = t as XmlElement;
            // If the found node is not an element, no attributes are written, but the document is
            // still saved and the result logged. Each attribute uses the same modifier, separator,
            // key integer format as the custom hotkey maps, taking Enable and then Disable from
            // the map.
            if (x != null)
            {
                //将快捷键组重新赋值
                x.SetAttribute((string)LookupString(6094), (int)GetHotKeyRealModifier(GetScanCodeKeyEnable(map)) + (string)LookupString(82) + (int)GetHotKeyKey(GetScanCodeKeyEnable(map)));
                // The Disable key is written after Enable; both are read back through
                // GetHotKeyFromChar in GetM_ScanCodeKey_Map.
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
                SetScanCodeKeyEnable(holder, GetHotKeyFromChar(node.Attributes[(string)LookupString(6094)].InnerText));
                // Once the node exists, both attributes are required, since a missing one makes
                // InnerText throw; when the node is absent, Enable and Disable keep whatever a new
                // M_ScanCodeKey_Map holds.
                SetScanCodeKeyDisable(holder, GetHotKeyFromChar(node.Attributes[(string)LookupString(6110)].InnerText));
            }
            // A new holder is returned on each call, so callers never share the instance.
            return holder;
        }

        #endregion GetM_ScanCodeKey_Map获取快捷键组合转换

        #region 辅助方法

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppDataHulu()
        {
            return GlobalStatic.AppDataHulu;
        }

        /// <summary>
        /// The result is typed object, so every caller in this file casts it to string before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int index)
        {
            return Strings.ResourceLookup.GetString(index);
        }

        /// <summary>
        /// Path.Combine returns path2 alone when path2 is rooted.
        /// </summary>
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

        /// <summary>
        /// Directory.CreateDirectory does nothing if the directory already exists and returns its
        /// DirectoryInfo either way.
        /// </summary>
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

        /// <summary>
        /// string.Concat on objects treats a null argument as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatText(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Both arguments are cast to string, so a value of any other type throws
        /// InvalidCastException before anything is stored.
        /// </summary>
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

        /// <summary>
        /// With overwrite false, File.Copy throws if the destination already exists.
        /// </summary>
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

        /// <summary>
        /// Monitor.Exit throws SynchronizationLockException if the calling thread does not hold the
        /// lock, so this must pair with an earlier enter on the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExitLock(object lockObject)
        {
            System.Threading.Monitor.Exit(lockObject);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLegacyDirectory()
        {
            return GlobalStatic.AppStartPath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackupDirectory()
        {
            return GlobalStatic.AppData;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFirstLaunch(bool value)
        {
            GlobalStatic.IsFirstLogin = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConfigString(string key, string value)
        {
            SetSetUpIni(key, value);
        }

        /// <summary>
        /// Calls the int overload of SetSetUpIni, which the form and baud-rate setters use for
        /// numeric values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveSetUpIniNumber(object key, int value)
        {
            SetSetUpIni((string)key, value);
        }

        /// <summary>
        /// Reads through GetSetUpIni2, unlike ReadIntParam and ReadHotKey, which use GetSetUpIni.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadSetUpIni(object key)
        {
            return GetSetUpIni2((string)key);
        }

        /// <summary>
        /// defaultValue is passed to ToIntGlobal together with the stored text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ReadIntParam(object key, int defaultValue)
        {
            return Exetension.ToIntGlobal(GetSetUpIni((string)key), defaultValue);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadHotKey(object key)
        {
            M_HotKey hotKey = new M_HotKey();
            // The stored text is key first, then modifier, after a comma; for example "113,2" sets
            // the key to (Keys)113, F2, and the modifier to (KeyModifiers)2. This order is the
            // reverse of the XML hotkey attributes.
            string[] values = GetSetUpIni((string)key).Split(',');
            // Any text that does not split into exactly two parts, including an empty string,
            // returns an M_HotKey with nothing set.
            if (values.Length == 2)
            {
                GlobalStatic.SetHotKeyKey(hotKey, (Keys)ToInt(values[0]));
                GlobalStatic.SetHotKeyModifier(hotKey, (KeyModifiers)ToInt(values[1]));
            }
            return hotKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ToBool(object text, object trueText)
        {
            // Null becomes an empty string, and the text is trimmed and lowercased before
            // matching.
            string value = ((string)NormalizeText(text)).ToLower();
            // "true" or "是" becomes the string at LookupString(990), and "false" or "否" the string
            // at LookupString(1066), so both spellings compare equal to the stored true and false
            // strings. For example, " TRUE " becomes "true", then the 990 string, and returns true
            // when trueText is that string.
            if (value == "true" || value == "是")
            {
                value = (string)LookupString(990);
            }
            else if (value == "false" || value == "否")
            {
                value = (string)LookupString(1066);
            }
            // Text outside those four words is compared in lowercase, so it can match trueText
            // only if trueText has no uppercase letters.
            return value == (string)trueText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object text)
        {
            return Exetension.ToIntGlobal((string)text);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToText(object value)
        {
            // A null value throws here, since ToString is called on it directly.
            return value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NormalizeText(object text)
        {
            // Unlike ToText, this accepts null and returns an empty string.
            return text == null ? "" : ((string)text).Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object first, object second)
        {
            // Both values are cast to string, and == compares them ordinally; two nulls are equal.
            return (string)first == (string)second;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToEncoding(object name)
        {
            return System.Text.Encoding.GetEncoding((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyCodeReturnRegex(object regex)
        {
            GlobalStatic._CodeReturnRegex = (string)regex;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNeverUpdate(bool value)
        {
            GlobalStatic.NeverUpdate = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLogHttpPostRaw(bool value)
        {
            GlobalStatic.LogHttpPostRaw = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideHuluWatingPngs(bool value)
        {
            GlobalStatic.HideHuluWatingPngs = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIgnoreScanCodeRegex(object text)
        {
            GlobalStatic._IgnoreScanCodeRegex = (string)text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuspendProcessName(object text)
        {
            GlobalStatic.SuspendProcessName = (string)text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHttpWebRequestTimeout(int value)
        {
            GlobalStatic.HttpWebRequestTimeout = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHttpWebRequestTimeout()
        {
            return GlobalStatic.HttpWebRequestTimeout;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadFocusWindowClassInfo()
        {
            // Reads the setting named "FocusWindowClassInfo" through
            // CommonLogsPath.initalConfigParam with CommonLogsPath.CpuIDXor32 and stores the
            // result as-is.
            GlobalStatic._FocusWindowClassInfo = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FocusWindowClassInfo");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadFocusPosition()
        {
            // The value is split on commas and passed to Rectangle as x, y, width, height; for
            // example "10,20,300,40" gives a rectangle at (10,20) sized 300 by 40.
            string[] values = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(12602)).Split(',');
            // Any count other than four leaves GlobalStatic._FocusPosition unchanged.
            if (values.Length == 4)
            {
                GlobalStatic._FocusPosition = new Rectangle(ToInt(values[0]), ToInt(values[1]), ToInt(values[2]), ToInt(values[3]));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Keys GetHotKeyRealModifier(object hotKey)
        {
            // Every hotkey and scan-code accessor below casts its object argument, so passing the
            // wrong type throws InvalidCastException.
            return ((M_HotKey)hotKey).RealKeyModifier;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Keys GetHotKeyKey(object hotKey)
        {
            return ((M_HotKey)hotKey).Key;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScanCodeKeyEnable(object map)
        {
            return ((M_ScanCodeKey_Map)map).Enable;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScanCodeKeyDisable(object map)
        {
            return ((M_ScanCodeKey_Map)map).Disable;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScanCodeKeyEnable(object map, object hotKey)
        {
            ((M_ScanCodeKey_Map)map).Enable = (M_HotKey)hotKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScanCodeKeyDisable(object map, object hotKey)
        {
            ((M_ScanCodeKey_Map)map).Disable = (M_HotKey)hotKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLedSerialPortMoney(object value)
        {
            // Memory only; SaveDefault calls this with an empty string.
            GlobalStatic.LedSerialPortMoney = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormClassName(object value)
        {
            GlobalStatic._FormclassName = (string)value;
            // The class name is stored under a looked-up key, while the other form and port
            // setters below use literal key names.
            SaveSetUpIni(LookupString(2678), value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object value)
        {
            GlobalStatic._FormLoaction = (string)value;
            // Each form setter sets the GlobalStatic field first and then writes the same value to
            // the setup store, keeping memory and storage in step.
            SaveSetUpIni("FormLoaction", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormText(object value)
        {
            GlobalStatic._FormText = (string)value;
            SaveSetUpIni("FormText", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormCIndex(object value)
        {
            GlobalStatic._FormCindex = (string)value;
            SaveSetUpIni("FormCindex", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormErrorRange(int value)
        {
            GlobalStatic._FormErrorRange = value;
            SaveSetUpIniNumber("FormErrorRange", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormErrorRangeVertical(int value)
        {
            GlobalStatic._FormErrorRangeVertical = value;
            SaveSetUpIniNumber("FormErrorRangeVertical", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormWindowDisplay(object value)
        {
            GlobalStatic._FormWindowDisplay = (string)value;
            SaveSetUpIni("FormWindowDisplay", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormTimeRead(int value)
        {
            GlobalStatic._FormTimeRead = value;
            SaveSetUpIniNumber("FormTimeRead", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVirtualPortNameIn(object value)
        {
            GlobalStatic._VirtualPortNameIn = (string)value;
            SaveSetUpIni("VirtualPortNameIn", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVirtualPortBaudRateIn(int value)
        {
            GlobalStatic._VirtualPortBaurateIn = value;
            SaveSetUpIniNumber("VirtualPortBaurateIn", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVirtualPortNameOut(object value)
        {
            GlobalStatic._VirtualPortNameOut = (string)value;
            SaveSetUpIni("VirtualPortNameOut", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVirtualPortBaudRateOut(int value)
        {
            GlobalStatic._VirtualPortBaurateOut = value;
            SaveSetUpIniNumber("VirtualPortBaurateOut", value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReceiveMoneyVisible(bool value)
        {
            GlobalStatic._ReceiveMoenyVisable = value;
            // The bool is stored as one of the two looked-up strings rather than as true or false.
            SaveSetUpIni("ReceiveMoenyVisable", value ? LookupString(990) : LookupString(1066));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPaidSendKeyTimeout(int value)
        {
            // This and the setters after it write GlobalStatic only and are not persisted here.
            GlobalStatic.Paid_sendkey_timeout = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyBoardScanJiaqiangRegex(object value)
        {
            GlobalStatic.KeyBoardScanJiaqiangRegex = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyBoardType(M_KeyBoardType value)
        {
            GlobalStatic.KeyBoardType = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRefundMoneyTemplate(object value)
        {
            GlobalStatic.RefundMoneyTemplate = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPaySuccessTemplate(object value)
        {
            GlobalStatic.PaySuccessTemplate = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShiftTemplate(object value)
        {
            GlobalStatic.ShiftTemplate = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyBoardDebug(bool value)
        {
            GlobalStatic.KeyBoardDebug = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsPayEnable(bool value)
        {
            GlobalStatic.IsPayEnable = value;
        }

        #endregion 辅助方法
    }
}
