/*
 * Holds process-wide static state: file paths, login and store status, and scanning, printing,
 * recognition and hotkey settings. Most persisting setters compare the new value with the backing
 * field first. Only on a change do they update the field and write through SaveSetupIni or
 * SetConfigValue, with keys fetched by GetResourceString; booleans are written as one of two
 * resource strings. The many protected internal fields only carry defaults here, some computed
 * from resources when the type is first initialized. Path properties derive from AppStartFile and
 * AppData, so those must be set before paths are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using M_Model;

namespace GlobalParams
{
    public partial class GlobalStatic
    {
        /// <summary>
        /// 清空临时变量列表时间
        /// 单位：毫秒，ms
        /// <value>
        /// 当前取值600000 为10分钟
        /// </value>
        /// </summary>
        public const int clearTmpGoodsListTick = 1000 * 60 * 10;

        #region 忽略版本

        /// <summary>
        /// Holds the version to skip; the setter below writes null to the configuration as an empty
        /// string, while the field itself keeps null.
        /// </summary>
        protected internal static string _IgnoreVersion = "";
        public static string IgnoreVersion
        {
            get
            {
                return _IgnoreVersion;
            }
            set
            {
                // Skips the write when the value is unchanged, so repeated assignments cost no
                // configuration access.
                if (_IgnoreVersion != value)
                {
                    _IgnoreVersion = value;
                    // The configuration never receives null for this key; null becomes an empty
                    // string.
                    if (value != null)
                    {
                        SaveSetupIni(GetResourceString(3700), value);
                    }
                    else
                    {
                        SaveSetupIni(GetResourceString(3700), "");
                    }
                }
            }
        }

        #endregion
        #region 文件路径
        /// <summary>
        /// Kept in memory only; unlike the settings below, assigning it writes nothing.
        /// </summary>
        private static string pendingVersionUpdate;
        public static string VersionUpdate
        {
            get { return pendingVersionUpdate; }
            set { pendingVersionUpdate = value; }
        }

        /// <summary>
        /// Application startup path.
        /// </summary>
        public static string AppStartPath
        {
            get
            {
                // Derived from AppStartFile on each read; for "D:\Pos\app.exe" it yields "D:\Pos".
                // FileInfo throws on a null path, so AppStartFile must be assigned before this and
                // ConfigInfo's paths are used.
                return new FileInfo(_AppStartFile).DirectoryName;
            }
        }
        /// <summary>
        /// EXE Name any file path
        /// </summary>
        private static string _AppStartFile;
        /// <summary>
        /// EXE Name any file path
        /// </summary>
        public static string AppStartFile
        {
            get { return _AppStartFile; }
            set { _AppStartFile = value; }

        }
        
        /// <summary>
        /// App Data 文件夹路径
        /// </summary>
        private static string appDataPath = string.Empty;
        /// <summary>
        /// App Data 文件夹路径
        /// </summary>
        public static string AppData
        {
            // No check is made on assignment; AppDataHulu combines whatever is stored.
            get { return appDataPath; }
            set { appDataPath = value; }
        }

        public static string AppDataHulu
        {
            get
            {
                // Builds the subfolder path under AppData on every access.
                string huluPath = (string)CombinePaths(appDataPath, GetResourceString(6806));
                // The getter creates the folder when it is missing, so reading it touches the file
                // system and can throw if the folder cannot be created.
                if (!Directory.Exists(huluPath))
                {
                    Directory.CreateDirectory(huluPath);
                }
                return huluPath;
            }
        }

        private static string appLocationHookCache = "";
        public static string AppLocationhook
        {
            get
            {
                // Computed lazily and reused; it is recomputed only while the cached value is
                // empty.
                if (string.IsNullOrEmpty(appLocationHookCache))
                {
                    appLocationHookCache = (string)CombinePaths(GetResourceString(6832), GetResourceString(6842));
                }
                return GlobalStatic.appLocationHookCache;
            }
        }


        #endregion
        #region 命令字符串

        private static string commandText;
        public static string CommandString
        {
            get { return commandText; }
            // Plain in-memory value with no persistence.
            set { commandText = value; }
        }

        #endregion

        #region 状态参数

        /// <summary>
        /// Read-only gate evaluated on each access from two checks; it holds no state of its own.
        /// </summary>
        public static bool IsCanPayAndShow
        {
            get
            {
                // Login is checked first and short-circuits, so GetIsSelectedStore runs only for a
                // logged-in user; both checks must pass for true.
                if (!IsUserLoggedIn())
                {
                    return false;
                }

                if (!GetIsSelectedStore())
                {
                    return false;
                }

                return true;
            }
        }

        private static bool isSelectedStore;
        public static bool IsSelectedStore
        {
            get
            {
                return isSelectedStore;
            }
            set
            {
                // Assigning does not persist the flag.
                isSelectedStore = value;
            }
        }

        /// <summary>
        /// Starts true in each process run; nothing here saves it.
        /// </summary>
        private static bool isFirstLogin = true;
        /// <summary>
        ///第一次登录 
        /// </summary>
        public static bool IsFirstLogin
        {
            get { return isFirstLogin; }
            set { isFirstLogin = value; }
        }
        private static bool isLock = false;
        /// <summary>
        /// 是否锁定功能
        /// </summary>
        public static bool IsLock
        {
            get { return isLock; }
            set { isLock = value; }
        }

        private static bool isLogin = false;
        /// <summary>
        /// 是否登录成功
        /// </summary>
        public static bool IsLogin
        {
            get { return isLogin; }
            set { isLogin = value; }

        }

        #endregion

        #region 基本系统


        /// <summary>
        /// 代理服务器端口
        /// </summary>
        protected internal static int _ProxyPort = 9600;
        /// <summary>
        /// The 9600 default applies until a value is assigned and is not written to the
        /// configuration until a different value is set.
        /// </summary>
        public static int ProxyPort
        {

            get
            {
                return GlobalStatic._ProxyPort;
            }
            set
            {
                // Assigning the current value does nothing, so the configuration is written only
                // for real changes.
                if (GlobalStatic._ProxyPort != value)
                {
                    GlobalStatic._ProxyPort = value;
                    // Numeric settings go through SetConfigValue, while string and boolean
                    // settings here use SaveSetupIni.
                    SetConfigValue(GetResourceString(942), value);

                }
            }
        }


        /// <summary>
        /// 代理服务器IP
        /// </summary>
        protected internal static string _ProxyIP;
        public static string ProxyIP
        {
            get { return _ProxyIP; }
            set
            {
                if (_ProxyIP != value)
                {
                    _ProxyIP = value;
                    // Null is persisted as an empty string while the field keeps null.
                    SaveSetupIni(GetResourceString(924), value ?? "");
                }
            }
        }



        /// <summary>
        /// 登录类型 0 收银 1 后台
        /// </summary>
        protected internal static int _LoginType = 0;
        public static int LoginType
        {
            get { return _LoginType; }
            set
            {
                // Same compare-first rule as the other persisted settings.
                if (_LoginType != value)
                {
                    // A value of 1 also makes the UserPwd setter persist the password even when
                    // IsRecordPWD is false.
                    GlobalStatic._LoginType = value;
                    //更新配置文件
                    SetConfigValue(GetResourceString(1044), value);

                }
            }
        }

        protected internal static string _UserName = "";
        /// <summary>
        /// 当前登录名
        /// </summary>
        public static string UserName
        {
            get
            {
                return GlobalStatic._UserName;
            }
            set
            {
                // The comparison uses the old field, so assigning the same name leaves both
                // CurrentUser and the configuration untouched.
                if (GlobalStatic._UserName != value)
                {
                    _UserName = value;
                    // The name goes into the current M_People object before it is written out, so
                    // CurrentUser reflects it at once; null is passed along unchanged.
                    SetUserName(currentUser, value);
                    SaveSetupIni(GetResourceString(838), value);
                }
            }
        }

        protected internal static string _UserPwd = "";
        /// <summary>
        /// 登录密码
        /// </summary>
        public static string UserPwd
        {
            get
            {
                return GlobalStatic._UserPwd;
            }
            // Order matters: the stored password is compared with the old field before the field
            // is overwritten, and the IsRecordPWD and LoginType values already set decide whether
            // anything is saved.
            set
            {
                // Persists when recording is on or the login type is 1, and writes only when the
                // value differs.
                if (_IsRecordPWD || _LoginType == 1)
                {
                    if (GlobalStatic._UserPwd != value)
                    {
                        SaveSetupIni(GetResourceString(858), value);
                    }
                }
                else if (!IsBlankText(GetConfigValue(GetResourceString(858))))
                {
                    // Otherwise a non-blank stored password is cleared. Example: IsRecordPWD
                    // false, LoginType 0 and "abc" stored means "" is written while the new value
                    // stays in memory.
                    SaveSetupIni(GetResourceString(858), "");
                }
                // The field and the current user are updated in every branch, even when nothing is
                // saved.
                _UserPwd = value;
                SetPassword(currentUser, value);
            }
        }

        protected internal static string _LoginInfo = "";
        /// <summary>
        /// 登录说明
        /// </summary>
        public static string LoginInfo
        {
            get { return GlobalStatic._LoginInfo; }
            set
            {
                if (GlobalStatic._LoginInfo != value)
                {
                    GlobalStatic._LoginInfo = value;
                    // Written only on change, like the other string settings.
                    SaveSetupIni(GetResourceString(1022), value);
                }
            }
        }

        protected internal static bool _IsRecordPWD;
        /// <summary>
        /// 记录登录密码
        /// </summary>
        public static bool IsRecordPWD
        {
            get { return GlobalStatic._IsRecordPWD; }
            set
            {
                // Compare-first again; the stored text is one of two resource strings rather than
                // bool.ToString output.
                if (GlobalStatic._IsRecordPWD != value)
                {
                    GlobalStatic._IsRecordPWD = value;
                    // Toggling this does not itself clear a stored password; the UserPwd setter
                    // does that on its next assignment.
                    SaveSetupIni(GetResourceString(996), value ? GetResourceString(990) : GetResourceString(1066));
                }


            }
        }

        protected internal static bool _IsAutoLogin;
        /// <summary>
        /// 自动登录
        /// </summary>
        public static bool IsAutoLogin
        {
            get { return GlobalStatic._IsAutoLogin; }
            set
            {
                if (GlobalStatic._IsAutoLogin != value)
                {
                    GlobalStatic._IsAutoLogin = value;
                    // Same two-string encoding of a boolean as IsRecordPWD.
                    SaveSetupIni(GetResourceString(964), value ? GetResourceString(990) : GetResourceString(1066));
                }
            }
        }
        /// <summary>
        /// 门店号
        /// </summary>
        private static string currentShopNumber;
        /// <summary>
        /// 门店号
        /// </summary>
        public static string ShopNumber
        {
            get
            {
                return GlobalStatic.currentShopNumber;
            }
            set
            {
                // Shop number and shop name live in memory only; their setters write nothing.
                GlobalStatic.currentShopNumber = value;
            }
        }
        /// <summary>
        /// 门店名称
        /// </summary>
        private static string currentShopName;
        /// <summary>
        /// 门店名称
        /// </summary>	
        public static string ShopName
        {
            get
            {
                return GlobalStatic.currentShopName;
            }
            set
            {
                GlobalStatic.currentShopName = value;
            }
        }

        /// <summary>
        /// Starts as a fresh object so the UserName and UserPwd setters have a target before any
        /// user is assigned.
        /// </summary>
        private static M_People currentUser = new M_People();

        /// <summary>
        /// 当前用户
        /// </summary>
        public static M_People CurrentUser
        {
            get
            {
                return GlobalStatic.currentUser;
            }
            // Replacing the user swaps the reference only; the current _UserName and _UserPwd are
            // not reapplied to the new object.
            set { GlobalStatic.currentUser = value; }

        }
        #endregion



        #region 收银

        protected internal static bool _ScanCodeAutoMoneyPage;
        /// <summary>
        /// 主界面中扫描二维码后自动跳转到 支付界面
        /// </summary>
        public static bool ScanCodeAutoMoneyPage
        {
            get { return _ScanCodeAutoMoneyPage; }
            set
            {
                if (_ScanCodeAutoMoneyPage != value)
                {
                    _ScanCodeAutoMoneyPage = value;
                    // Persists on change, with the boolean encoded as one of two resource strings.
                    SaveSetupIni(GetResourceString(1072), value ? GetResourceString(990) : GetResourceString(1066));
                }
            }
        }

        protected internal static bool _ReceiveMoneyPageScanCodeAutoReceive;
        /// <summary>
        /// 支付界面扫描后自动支付
        /// </summary>
        public static bool ReceiveMoneyPageScanCodeAutoReceive
        {
            get { return _ReceiveMoneyPageScanCodeAutoReceive; }
            set
            {
                if (_ReceiveMoneyPageScanCodeAutoReceive != value)
                {
                    _ReceiveMoneyPageScanCodeAutoReceive = value;
                    SaveSetupIni(GetResourceString(1156), value ? GetResourceString(990) : GetResourceString(1066));
                }
            }
        }

        protected internal static bool _EnableUsbScanCode;
        /// <summary>
        /// 开启USB扫码
        /// </summary>
        public static bool EnableUsbScanCode
        {
            get { return _EnableUsbScanCode; }
            set

            {
                // The operands are in reverse order, but the effect matches the other setters: no
                // write when unchanged.
                if (value != _EnableUsbScanCode)
                {
                    _EnableUsbScanCode = value;
                    SaveSetupIni(GetResourceString(1118), value ? GetResourceString(990) : GetResourceString(1066));
                }
            }
        }

        /// <summary>
        /// Default of 50 ms, also the fallback the getter uses for values under 10.
        /// </summary>
        protected internal static int _ScanCodeTimeOut = 50;
        /// <summary>
        /// 输入条码扫描事件的超时检测
        /// 判断当前输入是扫描枪还是键盘,单位毫秒
        /// </summary>
        public static int ScanCodeTimeOut
        {
            get
            {
                // Values below 10 are replaced by 50 in the field on read but not saved. Example:
                // setting 5 writes 5 to the configuration, the next read returns 50, and setting 5
                // again writes again because the field now holds 50.
                if (_ScanCodeTimeOut < 10)
                {
                    _ScanCodeTimeOut = 50;
                }
                return _ScanCodeTimeOut;
            }
            set
            {
                // Compares against the field as last read, which the getter may already have
                // raised to 50.
                if (GlobalStatic._ScanCodeTimeOut != value)
                {
                    GlobalStatic._ScanCodeTimeOut = value;
                    SetConfigValue(GetResourceString(1230), value);
                }
            }
        }
        protected internal static bool _EnableInspireScanCode;
        /// <summary>
        /// 是否启用二维码1代码启动和识别
        /// </summary>
        public static bool EnableInspireScanCode
        {
            get { return _EnableInspireScanCode; }
            set
            {
                if (_EnableInspireScanCode != value)
                {
                    _EnableInspireScanCode = value;
                    SaveSetupIni(GetResourceString(1320), value ? GetResourceString(990) : GetResourceString(1066));
                }
            }
        }
        /// <summary>
        /// 启用串口通信扫码
        /// </summary>
        protected internal static bool _EnabelSerialPortScanCode;
        /// <summary>
        /// 串口扫码的串口名称
        /// </summary>
        protected internal static string _SerialPortScanCodeName = (string)GetResourceString(12764);
        /// <summary>
        /// 扫码后默认 自动支付
        /// </summary>
        protected internal static bool _ScanCodeAutoPay;

        #region 收银条码解识别
        /// <summary>
        /// 支付界面跳转按键
        /// </summary>
        protected internal static M_HotKey _KeysReceiveMoeny;
        /// <summary>
        /// 打印按键
        /// </summary>
        protected internal static M_HotKey _KeysOrderDetail;
        /// <summary>
        /// 交接班按键
        /// </summary>
        protected internal static M_HotKey _KeyJiaojieban;
        /// <summary>
        /// 隐藏显示小键盘按键
        /// </summary>
        protected internal static M_HotKey _KeyHideShowKeyBoard;
        /// <summary>
        /// 锁定按键
        /// </summary>
        protected internal static M_HotKey _KeyLockPort;
        /// <summary>
        /// 打开收银工具
        /// </summary>
        protected internal static M_HotKey _KeyOpenTool;
        /// <summary>
        /// 小键盘按键1
        /// </summary>
        protected internal static M_HotKey _KeyNumberOne;
        /// <summary>
        /// 小键盘按键2
        /// </summary>
        protected internal static M_HotKey _KeyNumberTwo;
        /// <summary>
        /// 继续退款按键
        /// </summary>
        protected internal static M_HotKey _KeyReFundPage;
        protected internal static M_HotKey _KeySumPage;
        /// <summary>
        /// 关闭窗口
        /// </summary>
        protected internal static M_HotKey _KeyCloseForm;
        /// <summary>
        /// 直接支付按键
        /// </summary>
        protected internal static M_HotKey _KeyReceiveMoeny;
        /// <summary>
        /// 打开设置
        /// </summary>
        protected internal static M_HotKey _KeyOpenSet;
        /// <summary>
        /// 查看端口状态
        /// </summary>
        protected internal static M_HotKey _KeyDetailPort;
        /// <summary>
        /// Starts as an empty list rather than null, so it can be iterated before any map is added.
        /// </summary>
        protected internal static List<M_HotKey_Map> _M_HotKey_Maps = new List<M_HotKey_Map>();

        #endregion
        #endregion

        #region 启动权限

        /// <summary>
        /// 是否开机自动启动
        /// </summary>
        protected internal static bool _IsAutoRun;
        /// <summary>
        /// Defaults to true, unlike the other flags in this region, which start false.
        /// </summary>
        protected internal static bool _IsProtectProcess = true;
        /// <summary>
        /// 悬浮窗口放缩界别
        /// </summary>
        protected internal static int _IsXuanfuSizeType;

        #endregion

        #region 语音服务

        /// <summary>
        /// 是否允许开启语音服务
        /// </summary>
        protected internal static bool _IsStartVoliceService;
        /// <summary>
        /// 播报的发音人
        /// </summary>
        protected internal static int _SoundType;
        /// <summary>
        /// 播报速度0-200
        /// </summary>
        protected internal static int _SoundSpeed;
        /// <summary>
        /// 支付宝播报
        /// </summary>
        protected internal static int _SoundAlipay = 1;
        /// <summary>
        /// 微信播报
        /// </summary>
        protected internal static int _SoundWX;
        /// <summary>
        /// 云闪付播报
        /// </summary>
        protected internal static int _SoundYunShanFu;

        #endregion

        #region 打印机页

        /// <summary>
        /// 收款成功自动关闭
        /// </summary>
        protected internal static bool _ReceiveSuccessAutoClose;
        /// <summary>
        /// 自动关闭支付窗口时间
        /// </summary>
        protected internal static decimal _CloseFormAutoTime = 1;

        #endregion

        #region 小票打印机

        /// <summary>
        /// 打印机类型
        /// </summary>
        protected internal static M_PrinterType _printerType;
        /// <summary>
        /// 并口 打印机端口号
        /// </summary>
        protected internal static string _LPTNumber = "";
        /// <summary>
        /// 打印机网络端口号
        /// </summary>
        protected internal static int _PrinterPort = 9100;
        /// <summary>
        /// 打印机IP(如果是本地打印机可以为空)
        /// </summary>
        protected internal static string _PrinterIP = "";
        /// <summary>
        /// 启用收款小票打印
        /// </summary>
        protected internal static bool _PayPrintEnable;
        /// <summary>
        /// 收款成功后打印时间的秒数
        /// </summary>
        protected internal static int _PayPrinterTime = 1;
        /// <summary>
        /// 启用退款成功后单据打印
        /// </summary>
        protected internal static bool _RefundPrinterEnable;
        /// <summary>
        /// 退款打印等待秒数  
        /// </summary>
        protected internal static int _RefundPrinterTime = 1;
        /// <summary>
        /// 打印编码
        /// </summary>
        protected internal static Encoding _PrinterEncodeing = (Encoding)ConfigInfo.ToEncoding(GetResourceString(4052));
        /// <summary>
        /// 是否启用支付界面外打印按钮
        /// </summary>
        protected internal static bool _IsPayWayBill;
        #endregion
        #region 金额识别配置
        /// <summary>
        /// 当前金额识别类型
        /// </summary>
        protected internal static M_RecoginzeMoneyType _CurrentMoneyRec;

        #region OCR 识别
        /// <summary>
        /// OCR识别控件在屏幕位置X
        /// </summary>
        protected internal static int _OCRX;
        /// <summary>
        /// OCR识别控件在屏幕位置Y
        /// </summary>
        protected internal static int _OCRY;
        /// <summary>
        /// OCR识别控件在屏幕位置Width
        /// </summary>
        protected internal static int _OCRWidth;
        /// <summary>
        /// OCR识别控件在屏幕位置Height
        /// </summary>
        protected internal static int _OCRHeight;
        /// <summary>
        /// OCR识别控件识别的时间间隔
        /// </summary>
        protected internal static int _OCRMillSecond = 1000;

        #endregion

        #region LED 屏幕识别

        /// <summary>
        /// 金额屏幕检测接收的时间阀值
        /// </summary>
        protected internal static int _LedSerialPortTimeOut = 20;
        /// <summary>
        /// LED金额识别的返回数据
        /// </summary>
        protected internal static string _LedSerialPortMoney = "";
        /// <summary>
        /// 金额串口监听的截取规则
        /// </summary>
        protected internal static string _SerailMoitorSRegex = (string)GetResourceString(12776);
        #endregion

        #region UI窗口识别

        /// <summary>
        /// OCR捕获窗口的信息
        /// </summary>
        protected internal static string _OCRWindowClassInfo;

        /// <summary>
        /// Point and Rectangle are value types, so these start as empty structs and are never null;
        /// only the nullable fields such as _FocusPosition and _ColorMoney_OCR can hold null.
        /// </summary>
        protected internal static Point _FormControlPosionNew;

        protected internal static Rectangle _FormControlRectangleNew;

        protected internal static string _FormControlClassNameNew = "";

        protected internal static Rectangle _FormControlPatrentRectangleNew;

        protected internal static string _FormControlParentClassNameNew = "";

        protected internal static string _FormControlParentTextNew = "";

        /// <summary>
        /// 窗口类名完整匹配
        /// </summary>
        protected internal static string _FormclassName = "";
        /// <summary>
        /// 窗口位置绝对坐标(左,上,右,下)；
        /// </summary>
        protected internal static string _FormLoaction = "";
        /// <summary>
        /// 窗口显示的标题
        /// </summary>
        protected internal static string _FormText = "";
        /// <summary>
        /// 窗口控件所在的子类编号
        /// </summary>
        protected internal static string _FormCindex = "";
        /// <summary>
        /// 左坐标允许的误差范围
        /// </summary>
        protected internal static int _FormErrorRange = 20;
        /// <summary>
        /// 上坐标允许的误差范围
        /// </summary>
        protected internal static int _FormErrorRangeVertical = 20;
        /// <summary>
        /// 窗口的状态
        /// </summary>
        protected internal static string _FormWindowDisplay = "";
        /// <summary>
        /// 尝试读取窗口控件的 次数
        /// </summary>
        protected internal static int _FormTimeRead = 1000;
        #endregion

        #region 对账模式

        /// <summary>
        /// 对账模式 通用 捕获的元素编号
        /// </summary>
        protected internal static List<M_ClearTable> _ClearTablesTongyong = new List<M_ClearTable>();
        /// <summary>
        /// 对账模式 支付宝 捕获的元素编号
        /// </summary>
        protected internal static List<M_ClearTable> _ClearTableZhifubao = new List<M_ClearTable>();
        /// <summary>
        /// 对账模式 微信 捕获的元素编号
        /// </summary>
        protected internal static List<M_ClearTable> _ClearTableWeChat = new List<M_ClearTable>();
        /// <summary>
        /// 对账模式 云闪付 要捕获的数据元素编号列表
        /// </summary>
        protected internal static List<M_ClearTable> _ClearTableYunshanfu = new List<M_ClearTable>();

        #endregion


        #region 虚拟串口设置

        /// <summary>
        /// 虚拟串口云闪付的输入串口
        /// </summary>
        protected internal static string _VirtualPortNameIn = "";
        /// <summary>
        /// 虚拟串口通信的波特率【输入】
        /// </summary>
        protected internal static int _VirtualPortBaurateIn = 9600;
        /// <summary>
        /// 虚拟串口通信的输出串口名,虚拟串口的另外一端
        /// </summary>
        protected internal static string _VirtualPortNameOut = "";
        /// <summary>
        /// 虚拟串口通信的波特率【输出】
        /// </summary>
        protected internal static int _VirtualPortBaurateOut = 9600;
        #endregion

        #region 对账调试

        /// <summary>
        /// 当开启后支付界面显示链接二维码
        /// 否则只显示动态支付码
        /// </summary>
        protected internal static bool _ReceiveMoenyVisable;
        #endregion

        #region 信用卡业务

        /// <summary>
        /// 终端机注册号
        /// </summary>
        protected internal static string _RegisterCode = "";

        #endregion


        #region 自动输入支付码

        /// <summary>
        /// 自动输入支付码的延迟时间
        /// </summary>
        protected internal static int _Paid_sendkey_timeout = 100;
        #endregion

        /// <summary>
        /// 键盘扫码的界别
        /// </summary>
        protected internal static string _KeyBoardScanJiaqiangRegex = "";

        /// <summary>
        /// Starts at the enum's zero value until assigned.
        /// </summary>
        protected internal static M_KeyBoardType _KeyBoardType;

        #endregion

        /// <summary>
        /// Four spare strings that all start empty.
        /// </summary>
        private static string reservedText1 = "", reservedText2 = "";
        private static string reservedText3 = "", reservedText4 = "";

        /// <summary>
        /// Computed during type initialization; across partial class files the order of static
        /// field initializers is unspecified, so these resource-based defaults must not depend on
        /// one another.
        /// </summary>
        public static string _formateTime = (string)GetResourceString(12840);//格式有变化时间：用来日志后期定位处理
        #region 查询小票设置
        /// <summary>
        /// The three ticket settings start as null.
        /// </summary>
        private static M_TicketSet payTicketSetCache, refundMoneySetCache, ticketJiaojiebanSetCache;

        /// <summary>
        /// Filled from a resource string when the type is initialized, like _URLHost below.
        /// </summary>
        protected internal static string _CodeReturnRegex = (string)GetResourceString(12882);
        #endregion

        #region 启动服务器网址
        protected internal static string _URLHost = (string)GetResourceString(12916);
        #endregion


        #region 升级控制
        /// <summary>
        /// 程序更新完成后自动升级
        /// </summary>
        protected internal static bool _IsUpdateNext = true;
        #endregion



        #region 屏幕刷新区域
        /// <summary>
        /// IntPtr.Zero marks that no window handle has been stored yet.
        /// </summary>
        private static IntPtr focusWindowHandle = IntPtr.Zero;
        private static int currentProcessId = 10;
        #endregion


        protected internal static bool _LedReginizeMoneyCommand;//LED屏幕捕获，检测断开命令

        /// <summary>
        /// 键盘调试
        /// </summary>
        protected internal static bool _KeyBoardDebug;

        #region 上次登录信息
        /// <summary>
        /// The last-login values start empty, so before any assignment they name no role or shop.
        /// </summary>
        protected internal static string _LastLoginRoleID = "";
        protected internal static string _LastLoginRoleName = "";
        protected internal static string _LastLoginShopNo = "";
        protected internal static string _LastLoginShopName = "";
        #endregion

        #region 自助传单打印配置
        protected internal static int _TransPrinterEnable;
        /// <summary>
        /// One string holds either a network address or a serial port name.
        /// </summary>
        protected internal static string _TransPrinterIPOrCom = "";//链接地址
        /// <summary>
        /// One number serves as either a network port or a baud rate; 9600 is the starting value.
        /// </summary>
        protected internal static int _TransBaurateOrPort = 9600;//网口/波特率
        #endregion


        #region 支付窗口识别
        /// <summary>
        /// 需要识别扩大的区域
        /// </summary>
        /// <value>扩大像素点</value>
        protected internal static int _FormReginzeMoneyExt = 1;
        #endregion


        #region 图片识别参数
        /// <summary>
        /// 图片识别的参数
        /// </summary>
        protected internal static DisturbImage _ImageOCRDisturb;
        #endregion



        #region 对账模式付款
        /// <summary>
        /// Payment starts enabled, and the current payment starts marked as ended.
        /// </summary>
        protected internal static bool _isPayEnable = true;    //当前付款单是否被禁用
        private static bool isPayEnd = true;
        #endregion



        #region 特殊控件

        /// <summary>
        /// Null means no color has been set.
        /// </summary>
        protected internal static Color? _ColorMoney_OCR;
        #endregion


        protected internal static bool _IsChengyi6;


        /// <summary>
        /// 支付界面使用USB扫码枪支付
        /// </summary>
        protected internal static bool _USBScanCodeAtPayment;
        /// <summary>
        /// 忽略条码截取的规则
        /// </summary>
        protected internal static string _IgnoreScanCodeRegex = "";

        #region 延迟启动配置
        /// <summary>
        /// 开启软件 延迟启动功能
        /// </summary>
        protected internal static bool _DelayedStartUP;
        /// <summary>
        /// 开机启动 延迟捕获程序名称
        /// </summary>
        protected internal static string _DelayedStartName = "";
        /// <summary>
        /// 收银 开机启动 延迟启动时间
        /// 单位分钟
        /// </summary>
        protected internal static int _DelayedStartTime = 2;
        #endregion

        #region 焦点跳动控制
        /// <summary>
        /// 保存定位区图片的位置
        /// </summary>
        protected internal static System.Drawing.Rectangle? _FocusPosition;

        protected internal static bool _IsSavePicture;
        /// <summary>
        /// 目标截图识别的程序 安装路径
        /// </summary>
        protected internal static string _FocusSoftPath = "";
        /// <summary>
        /// 在做屏幕识别是捕获当前的窗口对象属性
        /// 以记录，便于准确查找当前窗口控件
        /// </summary>
        protected internal static string _FocusWindowClassInfo = "";
        #endregion

        #region 新单据
        /// <summary>
        /// Private list that starts empty.
        /// </summary>
        private static List<M_Goods> goods = new List<M_Goods>();
        #endregion

        #region 焦点区控制配置
        /// <summary>
        /// 获取弹窗 模式
        /// </summary>
        protected internal static bool _IsNoFocusMode = true;
        /// <summary>
        /// 是否开启关闭跳动
        /// </summary>
        protected internal static bool _FocusPosionClose = true;
        /// <summary>
        /// 是否打印url地址
        /// </summary>
        protected internal static bool _LogUrlAddress;
        #endregion

        #region 单据仿小票单据控制配置
        /// <summary>
        /// 单据打印时的宽度
        /// </summary>
        /// <value>
        /// 58或者80
        /// 小票机器的宽度
        /// </value>
        protected internal static int _PrinterWidth = 57;
        #endregion

        /// <summary>
        /// Captured once during type initialization, so it records the first use of GlobalStatic
        /// unless reassigned; it is a public writable field.
        /// </summary>
        public static DateTime LastUpdateTime = (DateTime)GetCurrentDateTime();

        #region 定位参数
        /// <summary>
        /// 是否启用手动输入码值
        /// </summary>
        protected internal static bool _ManuallyEnterPayCode = true;
        /// <summary>
        /// 位置信息存储文件名
        /// </summary>
        protected internal static string _LocationPosFilePath = "";
        /// <summary>
        /// 定位区是否开启调试
        /// </summary>
        protected internal static bool _LocationDebug = true;
        /// <summary>
        /// 定位区左
        /// </summary>
        protected internal static int _LocationLeft;
        /// <summary>
        /// The remaining bounds of the location area start at 0, like the left edge.
        /// </summary>
        protected internal static int _LocationTop;
        protected internal static int _LocationRight;
        protected internal static int _LocationBottom;
        /// <summary>
        /// 基准区参照点类型
        /// </summary>
        /// <value>LT左上
        /// RT右上
        /// LB左下
        /// RB右下</value>
        protected internal static string _LocationType;
        #endregion

        #region 记录小键盘按键
        /// <summary>
        /// 记录识别小键盘按键
        /// </summary>
        protected internal static bool _LogMoneyWindowKeys;
        /// <summary>
        /// Image logging state starts with no folder, a counter of 0 and no drive.
        /// </summary>
        private static string logImageFolder = null;
        private static int imageFileCounter = 0;
        private static string appStartDrive = null;
        #endregion

        #region 金额捕获窗口读取
        protected internal static bool _isSaveJietu;
        #endregion

        #region 热键
        /// <summary>
        /// 全局热键
        /// </summary>
        public static List<M_HotKey> listPageHotKey = new List<M_HotKey>();
        /// <summary>
        /// 当前界别热键
        /// </summary>
        public static List<M_HotKey> listHotKey = new List<M_HotKey>();

        /// <summary>
        /// Public and writable, so any code can replace the list or change its contents directly.
        /// </summary>
        public static List<M_GoodManage> TmpGoodsList = new List<M_Model.M_GoodManage>();
        /// <summary>
        /// 捕获的按键
        /// </summary>
        protected internal static string _catchKeys;
        #endregion

        #region 扫码枪设置
        /// <summary>
        /// 开启扫码枪快捷按键
        /// </summary>
        protected internal static bool _enableReciveScanCode;
        /// <summary>
        /// 扫码枪参数设置
        /// </summary>
        protected internal static M_ScanCodeKey_Map _ReciveScanCodeKeyMap;
        #endregion

        #region 运行状态
        /// <summary>
        /// Runtime state starts at defaults: the handle is IntPtr.Zero, flags are false,
        /// httpTimeout is 0, and ignoreEntries and the strings are null until assigned.
        /// </summary>
        private static IntPtr mainWindowHandle;
        private static bool neverUpdate;
        private static bool logHttpPostRaw;
        private static string[] ignoreEntries;
        private static string suspendProcessName;
        private static bool moneyWindowVisible;
        private static string updateFile;
        private static bool hideHuluWaitingPngs;
        private static int httpTimeout;
        private static bool logMoneyKeysFlag;
        private static bool showWindow;
        #endregion
    }
}
