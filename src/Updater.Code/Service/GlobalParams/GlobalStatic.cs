using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using M_Model;
using System.Drawing;
namespace GlobalParams
{
    public partial class GlobalStatic
    {
        /// <summary>
        /// 获取需要继续检测更新的资源
        /// </summary>
        public static string[] CatchKeys
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_catchKeys)) return new string[] { };
                return _catchKeys.Replace("\r", "").Replace("\n", "").Replace("\t", "")
                    .Split(new string[2] { "", (string)GetResourceString(5708) }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public static bool reservedFlag7;

        /// <summary>
        /// 窗体是否显示，
        /// </summary>
        public static bool ShowWindow
        {
            get
            {
                return reservedFlag7;
            }
            set
            {
                reservedFlag7 = value;
            }
        }
        private static bool _enableReciveScanCode;
        /// <summary>
        /// 启用接收扫码设备扫出的二维码
        /// </summary>
        public static bool EnableReciveScanCode
        {
            get
            {
                return _enableReciveScanCode;
            }
            set
            {
                if (_enableReciveScanCode != value)
                {
                    ConfigInfo.SetSetUpIni("EnableReciveScanCode", value ? "" : "");
                    _enableReciveScanCode = value;
                }
            }
        }
        public static M_ScanCodeKey_Map _ReciveScanCodeKeyMap;
        /// <summary>
        /// 扫码失败按键操作
        /// </summary>
        public static M_ScanCodeKey_Map EnableReciveScanCodeKeyMap
        {
            get
            {
                return _ReciveScanCodeKeyMap;
            }
            set
            {
                SetScanCodeKeyMap(value);
                _ReciveScanCodeKeyMap = value;

            }
        }

        public static string logImageFolder = "";

        #region 语音播报
        /// <summary>
        /// 声音，微信  0正常、URL编码 1
        /// </summary>
        public static int _SoundWX = 0;

        /// <summary>
        /// 声音，支付宝
        /// </summary>
        public static int _SoundAlipay = 1;

        public static int _SoundYunShanFu = 0;

        /// <summary>
        /// 声音类型   0防止播报太多  1、重复播报最后一条
        /// </summary>
        public static int _SoundType = 0;

        /// <summary>
        /// 播报语速 0 正常速度
        /// </summary>
        public static int _SoundSpeed = 0;
        #endregion 语音播报

        #region 连续快捷键开启窗口
        ////////////////////////开启指定窗体//////////////////////////////////
        public static  M_HotKey _KeysOrderDetail;

        //开启指定窗体the_form_class，用户序号five，连续快捷键
        public static  M_HotKey _KeysReceiveMoeny;

        #endregion

        public static  M_HotKey _KeyReceiveMoeny;//开启收银窗体the_form_class，连续快捷键
        public static  M_HotKey _KeyReFundPage;//退款页面打开

        public static  M_HotKey _KeyOpenSet;//设置、关于页面打开

        public static  M_HotKey _KeyOpenTool;//打开工具页面

        public static  M_HotKey _KeyHideShowKeyBoard;//虚拟键盘显示or不显示

        public static  M_HotKey _KeyNumberOne;//打开码单

        public static  M_HotKey _KeyNumberTwo;//打开码单

        public static  M_HotKey _KeyCloseForm;//关闭窗口

        public static  M_HotKey _KeySumPage;//统计页面打开



        public static  M_HotKey _KeyJiaojieban;//交接班
        public static  M_HotKey _KeyLockPort;

        public static  M_HotKey _KeyDetailPort;

        public static  string _DelayedStartName = "";

        /// <summary>
        /// 启用延迟启动;
        /// </summary>
        public static  bool _DelayedStartUP = false;

        public static  bool isSelectedStore = false;

        public static  int imageFileCounter = 0;

        public static  List<M_HotKey> listHotKey = new List<M_HotKey>();

        public static  List<M_HotKey> listPageHotKey = new List<M_HotKey>();

        public static  bool isFirstLogin = true;

        public static  bool isPayEnd = true;

        /// <summary>
        /// 启动延迟时间，单位秒
        /// </summary>
        public static  int _DelayedStartTime = 2;

        /// <summary>
        /// 关闭应用程序时间间隔
        /// </summary>
        public static  decimal _CloseFormAutoTime = 1;

        public static  string appDataPath = string.Empty;

        /// <summary>
        /// lock方案Objec
        /// </summary>
        public static  Object lockObject = "";

        public static  List<M_Messge> ticketJiaojiebanSetCache = null;

        public static  List<M_Messge> refundMoneySetCache = null;

        public static  bool isLock = false;

        public static  bool isLogin = false;

        public static  object payTicketSetCache = null;

        public static  List<M_GoodManage> TmpGoodsList = new List<M_GoodManage>();

        public static  string appLocationHookCache = "";

        public static  string reservedText2 = "";

        public static  string reservedText1 = "";

        public static  string reservedText4 = "";

        public static  string reservedText3 = "";

        public static  IntPtr focusWindowHandle = IntPtr.Zero;

        public static  int currentProcessId = 0;

        public static  string _IgnoreVersion = "";

        public static  int _ProxyPort = 9600;

        public static  int _LoginType = 0;

        public static  string _UserName = "";

        public static  string _UserPwd = "";

        public static  string _LoginInfo = "";

        public static  bool _IsRecordPWD = false;

        public static  bool _IsAutoLogin = false;

        public static  M_People currentUser = new M_People();

        public static  bool _ScanCodeAutoMoneyPage = false;

        public static  bool _ReceiveMoneyPageScanCodeAutoReceive = false;

        public static  bool _EnableUsbScanCode = false;

        public static  int _ScanCodeTimeOut = 50;

        public static  bool _EnableInspireScanCode = false;

        public static  bool _EnabelSerialPortScanCode = false;

        public static  string _SerialPortScanCodeName = (string)GetResourceString(12764);

        public static  bool _ScanCodeAutoPay = false;

        public static  bool _IsAutoRun = false;

        public static  bool _IsProtectProcess = true;

        public static  int _IsXuanfuSizeType = 0;

        public static  bool _IsStartVoliceService = false;

        public static  bool _ReceiveSuccessAutoClose = false;

        public static  M_PrinterType _printerType = M_PrinterType.Driver;

        public static  string _LPTNumber = "";

        public static  int _PrinterPort = 9100;

        public static  string _PrinterIP = "";

        public static  bool _PayPrintEnable = false;

        public static  int _PayPrinterTime = 1;

        public static  bool _RefundPrinterEnable = false;

        public static  int _RefundPrinterTime = 1;

        public static  Encoding _PrinterEncodeing = (Encoding)GetEncodingByName(GetResourceString(4052));

        public static  bool _IsPayWayBill = false;

        public static  int _OCRX = 0;

        public static  int _OCRY = 0;

        public static  int _OCRWidth = 0;

        public static  int _OCRHeight = 0;

        public static  int _OCRMillSecond = 1000;

        public static  int _LedSerialPortTimeOut = 20;

        public static  string _LedSerialPortMoney = "";

        public static  string _SerailMoitorSRegex = (string)GetResourceString(12776);

        public static  Point _FormControlPosionNew = Point.Empty;

        public static  Rectangle _FormControlRectangleNew = Rectangle.Empty;

        public static  string _FormControlClassNameNew = "";

        public static  Rectangle _FormControlPatrentRectangleNew = Rectangle.Empty;

        public static  string _FormControlParentClassNameNew = "";

        public static  string _FormControlParentTextNew = "";

        public static  string _FormclassName = "";

        public static  string _FormLoaction = "";

        public static  string _FormText = "";

        public static  string _FormCindex = "";

        public static  int _FormErrorRange = 20;

        public static  int _FormErrorRangeVertical = 20;

        public static  string _FormWindowDisplay = "";

        public static  int _FormTimeRead = 1000;

        public static  List<M_ClearTable> _ClearTablesTongyong = new List<M_ClearTable>();

        public static  List<M_ClearTable> _ClearTableZhifubao = new List<M_ClearTable>();

        public static  List<M_ClearTable> _ClearTableWeChat = new List<M_ClearTable>();

        public static  List<M_ClearTable> _ClearTableYunshanfu = new List<M_ClearTable>();

        public static  string _VirtualPortNameIn = "";

        public static  int _VirtualPortBaurateIn = 9600;

        public static  string _VirtualPortNameOut = "";

        public static  int _VirtualPortBaurateOut = 9600;

        public static  bool _ReceiveMoenyVisable = false;

        public static  string _RegisterCode = "";

        public static  int _Paid_sendkey_timeout = 100;

        public static  string _KeyBoardScanJiaqiangRegex = "";

        public static  M_KeyBoardType _KeyBoardType = M_KeyBoardType.Number;

        public static  string _formateTime = (string)GetResourceString(12840);

        public static  string _CodeReturnRegex = (string)GetResourceString(12882);

        public static  string _URLHost = (string)GetResourceString(12916);

        public static  bool _IsUpdateNext = true;

        public static  bool _LedReginizeMoneyCommand = false;

        public static  bool _KeyBoardDebug = false;

        public static  string _LastLoginRoleID = "";

        public static  string _LastLoginRoleName = "";

        public static  string _LastLoginShopNo = "";

        public static  string _LastLoginShopName = "";

        public static  int _TransPrinterEnable = 0;

        public static  string _TransPrinterIPOrCom = "";

        public static  int _TransBaurateOrPort = 9600;

        public static  int _FormReginzeMoneyExt = 1;

        public static  DisturbImage _ImageOCRDisturb = DisturbImage.None;

        public static  bool _isPayEnable = true;

        public static  Color? _ColorMoney_OCR = null;

        public static  bool _IsChengyi6 = false;

        public static  bool _USBScanCodeAtPayment = false;

        public static  string _IgnoreScanCodeRegex = "";

        public static  Rectangle? _FocusPosition = null;

        public static  bool _IsSavePicture = false;

        public static  string _FocusSoftPath = "";

        public static  string _FocusWindowClassInfo = "";

        public static  List<M_Goods> goods = new List<M_Goods>();

        public static  bool _IsNoFocusMode = true;

        public static  bool _FocusPosionClose = true;

        public static  bool _LogUrlAddress = false;

        public static  int _PrinterWidth = 57;

        public static  DateTime LastUpdateTime = (DateTime)GetCurrentDateTime();

        public static  bool _ManuallyEnterPayCode = true;

        public static  string _LocationPosFilePath = "";

        public static  bool _LocationDebug = true;

        public static  int _LocationLeft = 0;

        public static  int _LocationTop = 0;

        public static  int _LocationRight = 0;

        public static  int _LocationBottom = 0;

        public static  bool _LogMoneyWindowKeys = false;

        static GlobalStatic()
        {
            _KeysReceiveMoeny = new M_HotKey();
            SetHotKeyKey(_KeysReceiveMoeny, Keys.F1);

            _KeysOrderDetail = new M_HotKey();
            SetHotKeyKey(_KeysOrderDetail, Keys.F2);

            _KeyJiaojieban = new M_HotKey();
            SetHotKeyKey(_KeyJiaojieban, Keys.F3);

            _KeyHideShowKeyBoard = new M_HotKey();
            SetHotKeyKey(_KeyHideShowKeyBoard, Keys.Tab);

            _KeyLockPort = new M_HotKey();
            SetHotKeyKey(_KeyLockPort, Keys.F5);

            _KeyOpenTool = new M_HotKey();
            SetHotKeyKey(_KeyOpenTool, Keys.F6);

            _KeyNumberOne = new M_HotKey();
            SetHotKeyKey(_KeyNumberOne, Keys.F7);

            _KeyNumberTwo = new M_HotKey();
            SetHotKeyKey(_KeyNumberTwo, Keys.Escape);

            _KeyReFundPage = new M_HotKey();
            SetHotKeyKey(_KeyReFundPage, Keys.F8);

            _KeySumPage = new M_HotKey();
            SetHotKeyKey(_KeySumPage, Keys.F9);

            _KeyCloseForm = new M_HotKey();
            SetHotKeyKey(_KeyCloseForm, Keys.F4);
            SetHotKeyModifier(_KeyCloseForm, KeyModifiers.Alt);

            _KeyReceiveMoeny = new M_HotKey();
            SetHotKeyKey(_KeyReceiveMoeny, Keys.F11);

            _KeyOpenSet = new M_HotKey();
            SetHotKeyKey(_KeyOpenSet, Keys.F12);

            _KeyDetailPort = new M_HotKey();
            SetHotKeyKey(_KeyDetailPort, Keys.Return);
        }

        internal static bool AreStringsDifferent(object first, object second)
        {
            return (string)first != (string)second;
        }

        internal static object GetResourceString(int id)
        {
            return Strings.ResourceLookup.VCiWtkPNiJ(id);
        }

        internal static void SaveSetupIni(object key, object value)
        {
            ConfigInfo.SetSetUpIni((string)key, (string)value);
        }

        internal static object GetParentDirectory(object file)
        {
            return ((FileInfo)file).Directory;
        }

        internal static object GetFullName(object info)
        {
            return ((FileSystemInfo)info).FullName;
        }

        internal static object CombinePaths(object first, object second)
        {
            return Path.Combine((string)first, (string)second);
        }

        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        internal static object EnsureDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        internal static bool IsBlankText(object text)
        {
            return string.IsNullOrWhiteSpace((string)text);
        }

        internal static bool IsUserLoggedIn()
        {
            return IsLogin;
        }
    }
}
