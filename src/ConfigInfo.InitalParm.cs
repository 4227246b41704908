using System.Text;
using System.Drawing;
using M_Model;
using System.Runtime.CompilerServices;
namespace GlobalParams
{
    public partial class ConfigInfo
    {


        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void InitalParm()
        {
            //参数设置
            SetUpFilePath = (string)CombinePath(GetLegacyDirectory(), LookupString(876));
            SetUpBackupPath = (string)CombinePath(GetLegacyDirectory(), LookupString(900));
            string backupFirstPath = (string)CombinePath(GetBackupDirectory(), LookupString(876));
            string backupSecondPath = (string)CombinePath(GetBackupDirectory(), LookupString(900));
            string targetFirstPath = (string)CombinePath(GetAppDataHulu(), LookupString(876));
            string targetSecondPath = (string)CombinePath(GetAppDataHulu(), LookupString(900));

            try
            {
                if (FileExists(SetUpFilePath) && !FileExists(targetFirstPath))
                {
                    CopyFile(SetUpFilePath, targetFirstPath, true);
                }
                if (FileExists(SetUpBackupPath) && !FileExists(targetSecondPath))
                {
                    CopyFile(SetUpBackupPath, targetSecondPath, true);
                }
            }
            catch
            {
            }

            try
            {
                if (FileExists(backupFirstPath) && !FileExists(targetFirstPath))
                {
                    CopyFile(backupFirstPath, targetFirstPath, true);
                }
                if (FileExists(backupSecondPath) && !FileExists(targetSecondPath))
                {
                    CopyFile(backupSecondPath, targetSecondPath, true);
                }
            }
            catch
            {
            }

            SetUpFilePath = targetFirstPath;
            SetUpBackupPath = targetSecondPath;
            SetFirstLaunch(!FileExists(SetUpFilePath));

            _MoneyReceivePoint = ParsePoint(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(88)));
            Point moneyReceiveScreenPoint = ToScreenPoint(_MoneyReceivePoint);
            if (moneyReceiveScreenPoint.X != _MoneyReceivePoint.X || moneyReceiveScreenPoint.Y != _MoneyReceivePoint.Y)
            {
                SaveSetUpIni(LookupString(88), ConcatText(moneyReceiveScreenPoint.X, LookupString(82), moneyReceiveScreenPoint.Y));
                _MoneyReceivePoint = moneyReceiveScreenPoint;
            }

            _StartPoint = ParsePoint(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(58)));
            Point startScreenPoint = ToScreenPoint(_StartPoint);
            if (startScreenPoint.X != _StartPoint.X || startScreenPoint.Y != _StartPoint.Y)
            {
                SaveSetUpIni(LookupString(58), ConcatText(startScreenPoint.X, LookupString(82), startScreenPoint.Y));
                _StartPoint = startScreenPoint;
            }

            GlobalStatic._ProxyIP = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(924));
            GlobalStatic._ProxyPort = ReadIntParam(LookupString(942), 9600);
            GlobalStatic._IsAutoLogin = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsAutoLogin"), LookupString(990));
            GlobalStatic._IsRecordPWD = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsRecordPWD"), LookupString(990));
            GlobalStatic._LoginInfo = (string)NormalizeText(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LoginInfo"));

            string loginType = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LoginType");
            if (string.IsNullOrEmpty(loginType))
            {
                loginType = (string)LookupString(1066);
                SaveSetUpIni("LoginType", loginType);
            }
            GlobalStatic._LoginType = Exetension.ToIntGlobal(loginType, 0);

            string autoMoneyPage = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "ScanCodeAutoMoneyPage");
            bool isAutoMoneyPage = false;
            if (string.IsNullOrEmpty(autoMoneyPage) || ToBool(autoMoneyPage, LookupString(990)))
            {
                isAutoMoneyPage = true;
            }
            GlobalStatic._ScanCodeAutoMoneyPage = isAutoMoneyPage;

            string usbScanCode = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1118));
            bool enableUsbScanCode = false;
            if (string.IsNullOrEmpty(usbScanCode) || ToBool(usbScanCode, LookupString(990)))
            {
                enableUsbScanCode = true;
            }
            GlobalStatic._EnableUsbScanCode = enableUsbScanCode;

            GlobalStatic._ReceiveMoneyPageScanCodeAutoReceive = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1156)), LookupString(990));

            string scanCodeTimeOut = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "ScanCodeTimeOut");
            if (string.IsNullOrEmpty(scanCodeTimeOut))
            {
                SaveSetUpIniNumber("ScanCodeTimeOut", 50);
            }
            GlobalStatic._ScanCodeTimeOut = Exetension.ToIntGlobal(scanCodeTimeOut, 50);

            string keyBoardDebug = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "KeyBoardDebug");
            if (string.IsNullOrEmpty(keyBoardDebug))
            {
                keyBoardDebug = (string)LookupString(1066);
                SaveSetUpIni("KeyBoardDebug", LookupString(1066));
            }
            GlobalStatic._KeyBoardDebug = ToBool(keyBoardDebug, LookupString(990));

            string payEnable = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1294));
            if (string.IsNullOrEmpty(payEnable))
            {
                payEnable = (string)LookupString(990);
                SaveSetUpIni(LookupString(1294), LookupString(990));
            }
            GlobalStatic._isPayEnable = ToBool(payEnable, LookupString(990));

            GlobalStatic._EnableInspireScanCode = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1320)), LookupString(990));
            GlobalStatic._EnabelSerialPortScanCode = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "EnabelSerialPortScanCode"), LookupString(990));
            GlobalStatic._SerialPortScanCodeName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SerialPortScanCodeName");
            GlobalStatic._ScanCodeAutoPay = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1466)), LookupString(990));

            GlobalStatic._KeysReceiveMoeny = (M_HotKey)ReadHotKey("KeysReceiveMoeny");
            GlobalStatic._KeysOrderDetail = (M_HotKey)ReadHotKey("KeysOrderDetail");
            GlobalStatic._KeyHideShowKeyBoard = (M_HotKey)ReadHotKey("KeyHideShowKeyBoard");
            GlobalStatic._KeyLockPort = (M_HotKey)ReadHotKey("KeyLockPort");
            GlobalStatic._KeyOpenTool = (M_HotKey)ReadHotKey("KeyOpenTool");
            GlobalStatic._KeyNumberOne = (M_HotKey)ReadHotKey("KeyNumberOne");
            GlobalStatic._KeyNumberTwo = (M_HotKey)ReadHotKey("KeyNumberTwo");
            GlobalStatic._KeyReFundPage = (M_HotKey)ReadHotKey("KeyReFundPage");
            GlobalStatic._KeySumPage = (M_HotKey)ReadHotKey("KeySumPage");
            GlobalStatic._KeyCloseForm = (M_HotKey)ReadHotKey("KeyCloseForm");
            GlobalStatic._KeyReceiveMoeny = (M_HotKey)ReadHotKey("KeyReceiveMoeny");
            GlobalStatic._KeyOpenSet = (M_HotKey)ReadHotKey("KeyOpenSet");
            GlobalStatic._KeyDetailPort = (M_HotKey)ReadHotKey(LookupString(1860));
            GlobalStatic._KeyJiaojieban = (M_HotKey)ReadHotKey("KeyJiaojieban");
            GlobalStatic._M_HotKey_Maps = GetM_HotKey_Maps();

            GlobalStatic._IsAutoRun = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(1920)), LookupString(990));

            string protectProcess = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsProtectProcess");
            if (string.IsNullOrEmpty(protectProcess))
            {
                protectProcess = (string)LookupString(990);
                SaveSetUpIniNumber("IsProtectProcess", 1);
            }
            GlobalStatic._IsProtectProcess = ToBool(protectProcess, LookupString(990));

            GlobalStatic._IsXuanfuSizeType = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsXuanfuSizeType"), 2);

            string voiceService = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(2014));
            bool isStartVoiceService = false;
            if (string.IsNullOrEmpty(voiceService) || ToBool(NormalizeText(voiceService), LookupString(990)))
            {
                isStartVoiceService = true;
            }
            GlobalStatic._IsStartVoliceService = isStartVoiceService;

            string soundType = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(2058));
            if (string.IsNullOrEmpty(soundType))
            {
                soundType = (string)LookupString(1066);
                SaveSetUpIni(LookupString(2058), soundType);
            }
            GlobalStatic._SoundType = Exetension.ToIntGlobal(soundType, 0);

            string soundSpeed = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SoundSpeed");
            if (string.IsNullOrEmpty(soundSpeed))
            {
                soundSpeed = (string)LookupString(1066);
                SaveSetUpIni("SoundSpeed", soundSpeed);
            }
            GlobalStatic._SoundSpeed = Exetension.ToIntGlobal(soundSpeed, 0);
            if (GlobalStatic._SoundSpeed < -4)
            {
                GlobalStatic._SoundSpeed = -4;
            }
            if (GlobalStatic._SoundSpeed > 4)
            {
                GlobalStatic._SoundSpeed = 4;
            }

            string soundAlipay = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SoundAlipay");
            if (string.IsNullOrEmpty(soundAlipay))
            {
                soundAlipay = (string)LookupString(990);
                SaveSetUpIni("SoundAlipay", soundAlipay);
            }
            GlobalStatic._SoundAlipay = Exetension.ToIntGlobal(soundAlipay, 1);

            string soundWX = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SoundWX");
            if (string.IsNullOrEmpty(soundWX))
            {
                soundWX = (string)LookupString(990);
                SaveSetUpIni("SoundWX", soundWX);
            }
            GlobalStatic._SoundWX = Exetension.ToIntGlobal(soundWX, 1);

            string soundYunShanFu = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SoundYunShanFu");
            if (string.IsNullOrEmpty(soundYunShanFu))
            {
                soundYunShanFu = (string)LookupString(990);
                SaveSetUpIni("SoundYunShanFu", soundYunShanFu);
            }
            GlobalStatic._SoundYunShanFu = Exetension.ToIntGlobal(soundYunShanFu, 1);

            string autoClose = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(2180));
            bool receiveSuccessAutoClose = false;
            if (string.IsNullOrEmpty(autoClose) || ToBool(NormalizeText(autoClose), LookupString(990)))
            {
                receiveSuccessAutoClose = true;
            }
            GlobalStatic._ReceiveSuccessAutoClose = receiveSuccessAutoClose;

            GlobalStatic._CloseFormAutoTime = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "CloseFormAutoTime").ObjectToDecimal(1);
            GlobalStatic._printerType = (M_PrinterType)ToInt(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PrinterType"));
            GlobalStatic._LPTNumber = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LPTNumber");
            GlobalStatic._PrinterPort = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PrinterPort"), 0);
            GlobalStatic._PrinterIP = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PrinterIP");
            GlobalStatic._PayPrintEnable = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PayPrintEnable"), LookupString(990));
            GlobalStatic._PayPrinterTime = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PayPrinterTime"), 1);
            GlobalStatic._RefundPrinterEnable = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "RefundPrinterEnable"), LookupString(990));
            GlobalStatic._RefundPrinterTime = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "RefundPrinterTime"), 1);

            string moneyRecType = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(2508));
            if (string.IsNullOrEmpty(moneyRecType))
            {
                SaveSetUpIniNumber(LookupString(2508), 0);
                moneyRecType = (string)LookupString(1066);
            }
            GlobalStatic._CurrentMoneyRec = (M_RecoginzeMoneyType)ToInt(moneyRecType);

            GlobalStatic._OCRX = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRX"), 0);
            GlobalStatic._OCRY = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRY"), 0);
            GlobalStatic._OCRWidth = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRWidth"), 0);
            GlobalStatic._OCRHeight = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRHeight"), 0);

            string ocrTimeOut = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRTimeOut");
            if (string.IsNullOrEmpty(ocrTimeOut))
            {
                SaveSetUpIniNumber("OCRTimeOut", 1000);
            }
            GlobalStatic._OCRMillSecond = Exetension.ToIntGlobal(ocrTimeOut, 1000);

            GlobalStatic._OCRWindowClassInfo = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "OCRWindowClassInfo");
            GlobalStatic._FormclassName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(2678));
            GlobalStatic._FormLoaction = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormLoaction");
            GlobalStatic._FormText = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormText");
            GlobalStatic._FormCindex = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormCindex");

            string formErrorRange = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormErrorRange");
            if (string.IsNullOrEmpty(formErrorRange))
            {
                SaveSetUpIniNumber("FormErrorRange", 20);
                formErrorRange = (string)LookupString(2812);
            }
            GlobalStatic._FormErrorRange = Exetension.ToIntGlobal(formErrorRange, 20);

            string formErrorRangeVertical = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormErrorRangeVertical");
            if (string.IsNullOrEmpty(formErrorRangeVertical))
            {
                SaveSetUpIniNumber("FormErrorRangeVertical", 20);
                formErrorRangeVertical = (string)LookupString(2812);
            }
            GlobalStatic._FormErrorRangeVertical = Exetension.ToIntGlobal(formErrorRangeVertical, 20);

            GlobalStatic._FormWindowDisplay = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormWindowDisplay");
            GlobalStatic._FormTimeRead = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormTimeRead"), 100);

            string formReginzeMoneyExt = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormReginzeMoneyExt");
            if (string.IsNullOrEmpty(formReginzeMoneyExt))
            {
                SaveSetUpIniNumber("FormReginzeMoneyExt", 1);
            }
            GlobalStatic._FormReginzeMoneyExt = Exetension.ToIntGlobal(formReginzeMoneyExt, 1);

            //虚拟串口
            GlobalStatic._VirtualPortNameIn = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "VirtualPortNameIn");
            string virtualPortBaurateIn = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "VirtualPortBaurateIn");
            if (string.IsNullOrEmpty(virtualPortBaurateIn))
            {
                SaveSetUpIniNumber("VirtualPortBaurateIn", 9600);
            }
            GlobalStatic._VirtualPortBaurateIn = Exetension.ToIntGlobal(virtualPortBaurateIn, 9600);
            GlobalStatic._VirtualPortNameOut = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "VirtualPortNameOut");
            string virtualPortBaurateOut = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "VirtualPortBaurateOut");
            if (string.IsNullOrEmpty(virtualPortBaurateOut))
            {
                SaveSetUpIniNumber("VirtualPortBaurateOut", 9600);
            }
            GlobalStatic._VirtualPortBaurateOut = Exetension.ToIntGlobal(virtualPortBaurateOut, 9600);

            GlobalStatic._LedSerialPortMoney = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LedSerialPortMoney");

            string serialMonitorRegex = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "SerailMoitorSRegex");
            if (string.IsNullOrEmpty(serialMonitorRegex))
            {
                serialMonitorRegex = GlobalStatic._SerailMoitorSRegex;
                SaveSetUpIni("SerailMoitorSRegex", serialMonitorRegex);
            }
            GlobalStatic._SerailMoitorSRegex = serialMonitorRegex;

            string ledSerialPortTimeOut = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LedSerialPortTimeOut");
            if (string.IsNullOrEmpty(ledSerialPortTimeOut))
            {
                ledSerialPortTimeOut = (string)ToText(GlobalStatic._LedSerialPortTimeOut);
                SaveSetUpIniNumber("LedSerialPortTimeOut", GlobalStatic._LedSerialPortTimeOut);
            }
            GlobalStatic._LedSerialPortTimeOut = Exetension.ToIntGlobal(ledSerialPortTimeOut, 20);

            string ledReginizeMoneyCommand = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LedReginizeMoneyCommand");
            if (string.IsNullOrEmpty(ledReginizeMoneyCommand))
            {
                SaveSetUpIni("LedReginizeMoneyCommand", LookupString(1066));
                GlobalStatic._LedReginizeMoneyCommand = false;
            }
            else
            {
                GlobalStatic._LedReginizeMoneyCommand = ToBool(ledReginizeMoneyCommand, LookupString(990));
            }

            GlobalStatic._IsPayWayBill = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(3318)), LookupString(990));
            GlobalStatic._ClearTablesTongyong = GetClearTable("ClearTablesTongyong");
            GlobalStatic._ClearTableYunshanfu = GetClearTable("ClearTableYunshanfu");
            GlobalStatic._ClearTableWeChat = GetClearTable("ClearTableWeChat");
            GlobalStatic._ClearTableZhifubao = GetClearTable("ClearTableZhifubao");
            GlobalStatic._ReceiveMoenyVisable = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "ReceiveMoenyVisable"), LookupString(990));
            GlobalStatic._RegisterCode = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "RegisterCode");
            GlobalStatic._Paid_sendkey_timeout = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "Paid_sendkey_timeout"), 100);
            GlobalStatic._KeyBoardScanJiaqiangRegex = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "KeyBoardScanJiaqiangRegex");
            GlobalStatic._KeyBoardType = (M_KeyBoardType)Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "KeyBoardType"), 1);

            string ignoreVersion = (string)ReadSetUpIni(LookupString(3700));
            if (ignoreVersion == null)
            {
                SaveSetUpIni(LookupString(3700), "");
            }
            GlobalStatic._IgnoreVersion = ignoreVersion ?? "";

            GlobalStatic._FormControlRectangleNew = ParseRectangle(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlRectangleNew"));
            GlobalStatic._FormControlClassNameNew = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlClassNameNew");
            GlobalStatic._FormControlPatrentRectangleNew = ParseRectangle(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlPatrentRectangleNew"));
            GlobalStatic._FormControlParentClassNameNew = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlParentClassNameNew");
            GlobalStatic._FormControlParentTextNew = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlParentTextNew");
            GlobalStatic._FormControlPosionNew = ParsePoint(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "FormControlPosionNew"));

            LoadFocusWindowClassInfo();
            LoadFocusPosition();

            GlobalStatic._PrinterEncodeing = (Encoding)ToEncoding(LookupString(4052));
            try
            {
                string encodingName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PrinterEncodeing2");
                if (string.IsNullOrEmpty(encodingName))
                {
                    SaveSetUpIni("PrinterEncodeing2", LookupString(4052));
                }
                else
                {
                    GlobalStatic._PrinterEncodeing = (Encoding)ToEncoding(encodingName);
                }
            }
            catch
            {
            }

            string codeReturnRegex = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "CodeReturnRegex");
            if (string.IsNullOrEmpty(codeReturnRegex))
            {
                SaveSetUpIni("CodeReturnRegex", GlobalStatic._CodeReturnRegex);
            }
            else
            {
                ApplyCodeReturnRegex(codeReturnRegex);
            }

            string urlHost = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4140));
            if (string.IsNullOrEmpty(urlHost))
            {
                SaveSetUpIni(LookupString(4140), GlobalStatic._URLHost);
            }
            else
            {
                GlobalStatic._URLHost = urlHost;
            }

            string updateNext = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4158));
            bool isUpdateNext = true;
            if (!string.IsNullOrEmpty(updateNext) && ToBool(updateNext, LookupString(1066)))
            {
                isUpdateNext = false;
            }
            GlobalStatic._IsUpdateNext = isUpdateNext;

            GlobalStatic._LastLoginRoleName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LastLoginRoleName");
            GlobalStatic._LastLoginRoleID = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LastLoginRoleID");
            GlobalStatic._LastLoginShopNo = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LastLoginShopNo");
            GlobalStatic._LastLoginShopName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LastLoginShopName");

            GlobalStatic._TransPrinterEnable = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "TransPrinterEnable"), 0);
            GlobalStatic._TransPrinterIPOrCom = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "TransPrinterIPOrCom");
            GlobalStatic._TransBaurateOrPort = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "TransBaurateOrPort"), 9600);

            string imageOCRDisturb = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "ImageOCRDisturb");
            if (string.IsNullOrEmpty(imageOCRDisturb))
            {
                SaveSetUpIni("ImageOCRDisturb", default(DisturbImage).ToString());
            }
            GlobalStatic._ImageOCRDisturb = FindDisturbImage(imageOCRDisturb);

            string colorMoneyOCR = (string)ReadSetUpIni("ColorMoney_OCR");
            if (colorMoneyOCR == null)
            {
                SaveSetUpIni("ColorMoney_OCR", "");
            }
            GlobalStatic._ColorMoney_OCR = colorMoneyOCR.ToColor();

            string isChengyi6 = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsChengyi6");
            if (string.IsNullOrEmpty(isChengyi6))
            {
                isChengyi6 = (string)LookupString(990);
                SaveSetUpIni("IsChengyi6", isChengyi6);
            }
            GlobalStatic._IsChengyi6 = ToBool(isChengyi6, LookupString(990));

            string neverUpdate = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4542));
            if (string.IsNullOrEmpty(neverUpdate))
            {
                neverUpdate = (string)LookupString(1066);
                SaveSetUpIni(LookupString(4542), neverUpdate);
            }
            SetNeverUpdate(ToBool(neverUpdate, LookupString(990)));

            string logHttpPostRaw = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4568));
            if (string.IsNullOrEmpty(logHttpPostRaw))
            {
                logHttpPostRaw = (string)LookupString(1066);
                SaveSetUpIni(LookupString(4568), logHttpPostRaw);
            }
            SetLogHttpPostRaw(ToBool(logHttpPostRaw, LookupString(990)));

            string usbScanCodeAtPayment = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "USBScanCodeAtPayment");
            if (string.IsNullOrEmpty(usbScanCodeAtPayment))
            {
                usbScanCodeAtPayment = (string)LookupString(1066);
                SaveSetUpIni("USBScanCodeAtPayment", usbScanCodeAtPayment);
            }
            GlobalStatic._USBScanCodeAtPayment = ToBool(usbScanCodeAtPayment, LookupString(990));

            string ignoreScanCodeRegex = (string)ReadSetUpIni(LookupString(4644));
            if (ignoreScanCodeRegex == null)
            {
                ignoreScanCodeRegex = "";
                SaveSetUpIni(LookupString(4644), ignoreScanCodeRegex);
            }
            SetIgnoreScanCodeRegex(ignoreScanCodeRegex);

            string delayedStartUP = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "DelayedStartUP");
            if (string.IsNullOrEmpty(delayedStartUP))
            {
                delayedStartUP = (string)LookupString(1066);
                SaveSetUpIni("DelayedStartUP", delayedStartUP);
            }
            GlobalStatic._DelayedStartUP = ToBool(delayedStartUP, LookupString(990));
            GlobalStatic._DelayedStartName = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "DelayedStartName");

            string delayedStartTime = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "DelayedStartTime");
            if (string.IsNullOrEmpty(delayedStartTime) || TextEquals(delayedStartTime, LookupString(4790)))
            {
                delayedStartTime = (string)LookupString(4796);
                SaveSetUpIni("DelayedStartTime", delayedStartTime);
            }
            GlobalStatic._DelayedStartTime = Exetension.ToIntGlobal(delayedStartTime, 2);

            string suspendProcessName = (string)ReadSetUpIni(LookupString(4802));
            if (suspendProcessName == null)
            {
                suspendProcessName = "";
                SaveSetUpIni(LookupString(4802), suspendProcessName);
            }
            SetSuspendProcessName(NormalizeText(suspendProcessName));

            string hideHuluWatingPngs = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4842));
            if (string.IsNullOrEmpty(hideHuluWatingPngs))
            {
                hideHuluWatingPngs = (string)LookupString(1066);
                SaveSetUpIni(LookupString(4842), hideHuluWatingPngs);
            }
            SetHideHuluWatingPngs(ToBool(hideHuluWatingPngs, LookupString(990)));

            string httpWebRequestTimeout = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(4882));
            if (string.IsNullOrEmpty(httpWebRequestTimeout))
            {
                httpWebRequestTimeout = (string)LookupString(4928);
                SaveSetUpIni(LookupString(4882), httpWebRequestTimeout);
            }
            SetHttpWebRequestTimeout(Exetension.ToIntGlobal(httpWebRequestTimeout, 10000));
            if (GetHttpWebRequestTimeout() < 5000)
            {
                SetHttpWebRequestTimeout(5000);
            }

            string isSavePicture = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "IsSavePicture");
            if (string.IsNullOrEmpty(isSavePicture))
            {
                isSavePicture = (string)LookupString(1066);
                SaveSetUpIni("IsSavePicture", LookupString(1066));
            }
            GlobalStatic._IsSavePicture = ToBool(isSavePicture, LookupString(990));

            string focusSoftPath = (string)ReadSetUpIni("FocusPosionPath");
            if (focusSoftPath == null)
            {
                focusSoftPath = "";
                SaveSetUpIni("FocusPosionPath", focusSoftPath);
            }
            GlobalStatic._FocusSoftPath = focusSoftPath;

            string isNoFocusMode = (string)ReadSetUpIni("IsNoFocusMode");
            if (isNoFocusMode == null)
            {
                isNoFocusMode = (string)LookupString(990);
                SaveSetUpIni("IsNoFocusMode", isNoFocusMode);
            }
            GlobalStatic._IsNoFocusMode = ToBool(isNoFocusMode, LookupString(990));

            string focusPosionClose = (string)ReadSetUpIni("FocusPosionClose");
            if (focusPosionClose == null)
            {
                focusPosionClose = (string)LookupString(990);
                SaveSetUpIni("FocusPosionClose", focusPosionClose);
            }
            GlobalStatic._FocusPosionClose = ToBool(focusPosionClose, LookupString(990));

            string logUrlAddress = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LogUrlAddress");
            if (string.IsNullOrEmpty(logUrlAddress))
            {
                logUrlAddress = (string)LookupString(1066);
                SaveSetUpIni("LogUrlAddress", logUrlAddress);
            }
            GlobalStatic._LogUrlAddress = ToBool(logUrlAddress, LookupString(990));

            string printerWidth = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "PrinterWidth");
            if (string.IsNullOrEmpty(printerWidth))
            {
                printerWidth = (string)LookupString(5126);
                SaveSetUpIni("PrinterWidth", printerWidth);
            }
            GlobalStatic._PrinterWidth = ToInt(printerWidth);

            string manuallyEnterPayCode = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "ManuallyEnterPayCode");
            if (string.IsNullOrEmpty(manuallyEnterPayCode))
            {
                manuallyEnterPayCode = (string)LookupString(990);
                SaveSetUpIni("ManuallyEnterPayCode", manuallyEnterPayCode);
            }
            GlobalStatic._ManuallyEnterPayCode = ToBool(manuallyEnterPayCode, LookupString(990));

            GlobalStatic._LocationPosFilePath = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationPosFilePath");
            GlobalStatic._LocationDebug = ToBool(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(5220)), LookupString(990));//框选是否开启调试模式
            GlobalStatic._LocationLeft = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationLeft"), 0);
            GlobalStatic._LocationTop = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationTop"), 0);
            GlobalStatic._LocationRight = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationRight"), 0);
            GlobalStatic._LocationBottom = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationBottom"), 0);

            int locationType = Exetension.ToIntGlobal(CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LocationType"), 0);
            if (locationType > 5)
            {
                locationType = 0;
            }
            GlobalStatic._LocationType = (string)ToText(locationType);

            string logMoneyWindowKeys = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "LogMoneyWindowKeys");
            if (string.IsNullOrEmpty(logMoneyWindowKeys))
            {
                logMoneyWindowKeys = (string)LookupString(1066);
                SaveSetUpIni("LogMoneyWindowKeys", logMoneyWindowKeys);
            }
            GlobalStatic._LogMoneyWindowKeys = ToBool(logMoneyWindowKeys, LookupString(990));

            string saveScreenshot = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, (string)LookupString(5434));
            if (string.IsNullOrEmpty(saveScreenshot))
            {
                saveScreenshot = (string)LookupString(990);
                SaveSetUpIni(LookupString(5434), saveScreenshot);
            }
            GlobalStatic._isSaveJietu = ToBool(saveScreenshot, LookupString(990));

            string catchKeys = (string)ReadSetUpIni("CatchKeys");
            if (catchKeys == null)
            {
                catchKeys = "";
                SaveSetUpIni("CatchKeys", catchKeys);
            }
            GlobalStatic._catchKeys = catchKeys;

            string enableReciveScanCode = CommonLogsPath.initalConfigParam(CommonLogsPath.CpuIDXor32, "enableReciveScanCode");
            if (string.IsNullOrEmpty(enableReciveScanCode))
            {
                enableReciveScanCode = (string)LookupString(1066);
                SaveSetUpIni("enableReciveScanCode", enableReciveScanCode);
            }
            GlobalStatic._enableReciveScanCode = ToBool(enableReciveScanCode, LookupString(990));
            GlobalStatic._ReciveScanCodeKeyMap = GetM_ScanCodeKey_Map();
        }
    }
}
