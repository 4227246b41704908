/*
 * Holds app-wide settings for voice announcements, receipt printing, the OCR capture area and the
 * serial LED display as static properties, so every form reads the same current value. Each getter
 * returns a static backing field. Each setter writes to persistent storage only when the new value
 * differs, and then updates the field. Most integer settings go through SetConfigValue as an int,
 * while booleans, strings, the close delay, the printer type and the encoding go through
 * SaveSetupIni as text. The write runs before the field update, so if the write throws, the
 * in-memory value keeps its old setting.
 */
using System;
using System.Text;
using M_Model;

namespace GlobalParams
{
    /// <summary>
    /// 全局静态属性,允许表单程序内其他实例共享某一现实值
    /// </summary>
    public partial class GlobalStatic
    {
        #region 语音播报 [公开:当前语音播报类型]

        /// <summary>
        /// 现实语音播报类型
        /// </summary>
        public static Int32 SoundType
        {
            get { return GlobalStatic._SoundType; }
            set
            {
                if (GlobalStatic._SoundType != value)
                {
                    // Key "SoundType" matches the property name, and the raw Int32 is saved as
                    // given; no mapping or range check happens here.
                    SetConfigValue("SoundType", value);
                    GlobalStatic._SoundType = value;
                }
            }
        }
        #endregion

        #region 语音播报语速 [公开:当前语音播报语速]

        /// <summary>
        /// 现实语音播报语速
        /// </summary>
        public static Int32 SoundSpeed
        {
            get { return GlobalStatic._SoundSpeed; }
            set
            {
                if (GlobalStatic._SoundSpeed != value)
                {
                    // The speed is stored unclamped, unlike CloseFormAutoTime below, so any Int32
                    // reaches the config.
                    SetConfigValue("SoundSpeed", value);
                    GlobalStatic._SoundSpeed = value;
                }
            }
        }
        #endregion

        #region 支付宝语音播报选项 [公开:当前支付宝语音播报]

        /// <summary>
        /// 支付宝语音播报选项
        /// </summary>
        public static Int32 SoundAlipay
        {
            get { return GlobalStatic._SoundAlipay; }
            set
            {
                if (GlobalStatic._SoundAlipay != value)
                {
                    // Each payment channel has its own key (Alipay here, then WX and YunShanFu
                    // below), so changing one channel's option never rewrites the others.
                    SetConfigValue("SoundAlipay", value);
                    GlobalStatic._SoundAlipay = value;
                }
            }
        }
        #endregion

        #region 微信语音播报选项 [公开:当前微信支付语音播报]

        /// <summary>
        /// 微信语音播报选项
        /// </summary>
        public static Int32 SoundWX
        {
            get { return GlobalStatic._SoundWX; }
            set
            {
                if (GlobalStatic._SoundWX != value)
                {
                    // Same compare-then-write pattern as the Alipay option, under key "SoundWX".
                    SetConfigValue("SoundWX", value);
                    GlobalStatic._SoundWX = value;
                }
            }
        }
        #endregion

        #region 云闪付语音播报选项 [公开:当前云闪付语音播报]

        /// <summary>
        /// 云闪付语音播报选项
        /// </summary>
        public static Int32 SoundYunShanFu
        {
            get { return GlobalStatic._SoundYunShanFu; }
            set
            {
                if (GlobalStatic._SoundYunShanFu != value)
                {
                    // Key "SoundYunShanFu" matches the property name, as with the other channel
                    // options.
                    SetConfigValue("SoundYunShanFu", value);
                    GlobalStatic._SoundYunShanFu = value;
                }
            }
        }
        #endregion

        #region 收钱成功是否自动关闭窗口 [公开:当前是否自动关闭收钱成功后窗口]

        /// <summary>
        /// 收钱成功是否自动关闭窗口
        /// </summary>
        public static Boolean ReceiveSuccessAutoClose
        {
            get { return GlobalStatic._ReceiveSuccessAutoClose; }
            set
            {
                if (GlobalStatic._ReceiveSuccessAutoClose != value)
                {
                    // The key differs from the property name: it is stored under
                    // "WindowSuccessClose" as the literal text "true" or "false", which is what
                    // any reader of the setup file must parse back.
                    SaveSetupIni("WindowSuccessClose", value ? "true" : "false");
                    GlobalStatic._ReceiveSuccessAutoClose = value;
                }
            }
        }
        #endregion

        #region  [公开:当前支付成功后自动关闭窗口的延迟时间]Decimal

        /// <summary>
        /// 支付成功后自动关闭窗口的延迟时间
        /// </summary>
        public static Decimal CloseFormAutoTime
        {
            get { return GlobalStatic._CloseFormAutoTime; }
            set
            {
                //延迟时间不大于0.001秒时修改为默认值1
                if (value <= 0.001m)
                {
                    // Traced: assigning 0, 0.001 or any negative value stores 1, while 0.0015 is
                    // kept as 0.0015.
                    value = 1;
                }
                // The comparison uses the clamped value, so assigning 0 while the delay is already
                // 1 writes nothing.
                if (GlobalStatic._CloseFormAutoTime != value)
                {
                    // Written with decimal.ToString(), which formats using the current culture's
                    // number settings.
                    SaveSetupIni("CloseFormAutoTime", value.ToString());
                    GlobalStatic._CloseFormAutoTime = value;
                }
            }
        }
        #endregion

        #region 打印机类型 [公开:当前打印机类型]
        /// <summary>
        /// 打印机类型
        /// </summary>
        public static M_Model.M_PrinterType PrinterType
        {
            get { return GlobalStatic._printerType; }
            set
            {
                if (GlobalStatic._printerType != value)
                {
                    // Stored as the enum's underlying integer text, e.g. a member with value 2 is
                    // written as "2", so renumbering M_PrinterType members changes what saved
                    // values mean.
                    SaveSetupIni("PrinterType", ((int)value).ToString());
                    GlobalStatic._printerType = value;
                }
            }
        }
        #endregion

        #region 打印机LPT号码 [公开:当前打印机已经连接的LPT口]
        /// <summary>
        /// 打印机打印口
        /// </summary>
        public static String LPTNumber
        {
            get { return GlobalStatic._LPTNumber; }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere does
                // not rewrite the setup file.
                if (GlobalStatic._LPTNumber != value)
                {
                    SaveSetupIni("LPTNumber", value);
                    GlobalStatic._LPTNumber = value;
                }
            }
        }
        #endregion

        #region 打印机端口 [公开:当前打印机的端口，应该比LPT更加准确啊]
        /// <summary>
        /// 打印机打口
        /// </summary>
        public static Int32 PrinterPort
        {
            get { return GlobalStatic._PrinterPort; }
            set
            {
                if (GlobalStatic._PrinterPort != value)
                {
                    // Unlike most Int32 settings in this class, the port goes to SaveSetupIni as
                    // text rather than through SetConfigValue.
                    SaveSetupIni("PrinterPort", value.ToString());
                    GlobalStatic._PrinterPort = value;
                }
            }
        }
        #endregion

        #region 网口打印机IP地址 [公开:现实网口打印机的IP地址]

        /// <summary>
        /// 网口打印机IP地址
        /// </summary>
        public static String PrinterIP
        {
            get { return GlobalStatic._PrinterIP; }
            set
            {
                if (GlobalStatic._PrinterIP != value)
                {
                    // The address text is saved as given; nothing here checks its format.
                    SaveSetupIni("PrinterIP", value);
                    GlobalStatic._PrinterIP = value;
                }
            }
        }
        #endregion

        #region 付款时是否自动打印小票 [公开:当前设置]

        /// <summary>
        /// 付款时是否自动打印小票
        /// </summary>
        public static Boolean PayPrintEnable
        {
            get { return GlobalStatic._PayPrintEnable; }
            set
            {
                if (GlobalStatic._PayPrintEnable != value)
                {
                    // Saved as "true"/"false" text, the same encoding used by every Boolean
                    // setting in this class.
                    SaveSetupIni("PayPrintEnable", value ? "true" : "false");
                    GlobalStatic._PayPrintEnable = value;
                }
            }
        }
        #endregion

        #region 付款时打印小票的张数 [公开:当前设置的张数]

        /// <summary>
        /// 付款时打印小票的张数
        /// </summary>
        public static Int32 PayPrinterTime
        {
            get { return GlobalStatic._PayPrinterTime; }
            set
            {
                if (GlobalStatic._PayPrinterTime != value)
                {
                    // The copy count goes through SetConfigValue as an int, while its on/off
                    // switch above goes through SaveSetupIni, so the two parts of this setting use
                    // different save routines.
                    SetConfigValue("PayPrinterTime", value);
                    GlobalStatic._PayPrinterTime = value;
                }
            }
        }
        #endregion

        #region 退款时是否自动打印小票 [公开:当前设置]

        /// <summary>
        /// 退款时是否自动打印小票
        /// </summary>
        public static Boolean RefundPrinterEnable
        {
            get { return GlobalStatic._RefundPrinterEnable; }
            set
            {
                if (GlobalStatic._RefundPrinterEnable != value)
                {
                    // Mirrors PayPrintEnable for refunds, with its own key so payment and refund
                    // printing switch independently.
                    SaveSetupIni("RefundPrinterEnable", value ? "true" : "false");
                    GlobalStatic._RefundPrinterEnable = value;
                }
            }
        }
        #endregion

        #region 退款时打印小票的张数 [公开:当前设置的张数]

        /// <summary>
        /// 退款时打印小票的张数
        /// </summary>
        public static Int32 RefundPrinterTime
        {
            get { return GlobalStatic._RefundPrinterTime; }
            set
            {
                if (GlobalStatic._RefundPrinterTime != value)
                {
                    // Like PayPrinterTime, the refund copy count goes through SetConfigValue while
                    // its switch uses SaveSetupIni.
                    SetConfigValue("RefundPrinterTime", value);
                    GlobalStatic._RefundPrinterTime = value;
                }
            }
        }
        #endregion

        #region 打印机编码 [公开:当前打印机的编码]

        /// <summary>
        /// 打印机编码
        /// </summary>
        public static System.Text.Encoding PrinterEncodeing
        {
            get { return GlobalStatic._PrinterEncodeing; }
            set
            {
                // Encoding does not overload ==, so this is a reference comparison: a separate
                // instance of the same encoding still counts as a change and is rewritten.
                if (GlobalStatic._PrinterEncodeing != value)
                {
                    // The key carries a "2" suffix and holds the encoding's BodyName; if BodyName
                    // is null, an empty string is written instead.
                    SaveSetupIni("PrinterEncodeing2", value.BodyName ?? "");
                }
                // Assigned outside the if, so even when nothing is written, the passed instance
                // replaces the stored one.
                GlobalStatic._PrinterEncodeing = value;
            }
        }
        #endregion

        #region 付款成功显示付款信息 [公开:当前付款是否显示付款人信息字样]

        /// <summary>
        /// 付款成功显示付款信息
        /// </summary>
        public static Boolean IsPayWayBill
        {
            get { return GlobalStatic._IsPayWayBill; }
            set
            {
                if (GlobalStatic._IsPayWayBill != value)
                {
                    SaveSetupIni("IsPayWayBill", value ? "true" : "false");
                    GlobalStatic._IsPayWayBill = value;
                }
            }
        }
        #endregion

        #region 当前付款识别金额方式 [公开:当前付款识别金额方式]

        /// <summary>
        /// 当前付款识别金额方式
        /// </summary>
        public static M_RecoginzeMoneyType CurrentMoneyRec
        {
            get { return GlobalStatic._CurrentMoneyRec; }
            set
            {
                if (GlobalStatic._CurrentMoneyRec != value)
                {
                    // The enum is saved as its underlying int, so the stored number depends on
                    // M_RecoginzeMoneyType's member values.
                    SetConfigValue("CurrentMoneyRec", (int)value);
                    GlobalStatic._CurrentMoneyRec = value;
                }
            }
        }
        #endregion

        #region OCR识别截图的X轴 [公开:当前识别截图x轴]

        /// <summary>
        /// OCR识别截图的X轴
        /// </summary>
        public static Int32 OCRX
        {
            get { return GlobalStatic._OCRX; }
            set
            {
                if (GlobalStatic._OCRX != value)
                {
                    // The four capture-area values are saved one by one, so setting X, Y, Width
                    // and Height together makes up to four separate writes; each accepts any
                    // Int32.
                    SetConfigValue("OCRX", value);
                    GlobalStatic._OCRX = value;
                }
            }
        }
        #endregion

        #region OCR识别截图的Y轴 [公开:当前识别截图Y轴]

        /// <summary>
        /// OCR识别截图的Y轴
        /// </summary>
        public static Int32 OCRY
        {
            get { return GlobalStatic._OCRY; }
            set
            {
                if (GlobalStatic._OCRY != value)
                {
                    // Y is saved on its own key, independently of X, with the same
                    // compare-then-write order.
                    SetConfigValue("OCRY", value);
                    GlobalStatic._OCRY = value;
                }
            }
        }
        #endregion

        #region OCR识别截图的宽度 [公开:当前识别截图的宽度]

        /// <summary>
        /// OCR识别截图的宽度
        /// </summary>
        public static Int32 OCRWidth
        {
            get { return GlobalStatic._OCRWidth; }
            set
            {
                if (GlobalStatic._OCRWidth != value)
                {
                    // The width is not checked against zero or negative values here; it is saved
                    // as given.
                    SetConfigValue("OCRWidth", value);
                    GlobalStatic._OCRWidth = value;
                }
            }
        }
        #endregion

        #region OCR识别截图的高度 [公开:当前识别截图的高度]

        /// <summary>
        /// OCR识别截图的高度
        /// </summary>
        public static Int32 OCRHeight
        {
            get { return GlobalStatic._OCRHeight; }
            set
            {
                if (GlobalStatic._OCRHeight != value)
                {
                    // Like the width, the height is saved without a range check.
                    SetConfigValue("OCRHeight", value);
                    GlobalStatic._OCRHeight = value;
                }
            }
        }
        #endregion

        #region OCR截图时间间隔毫秒 [公开:当前OCR截图间隔]

        /// <summary>
        /// OCR截图时间间隔毫秒
        /// </summary>
        public static Int32 OCRMillSecond
        {
            get { return GlobalStatic._OCRMillSecond; }
            set
            {
                if (GlobalStatic._OCRMillSecond != value)
                {
                    // The key is "OCRTimeOut" rather than the property name, so anything reading
                    // this interval from the config must use that key.
                    SetConfigValue("OCRTimeOut", value);
                    GlobalStatic._OCRMillSecond = value;
                }
            }
        }
        #endregion

        #region 串口显示超时时间 [公开:当前设置]

        /// <summary>
        /// 串口显示超时时间
        /// </summary>
        public static Int32 LedSerialPortTimeOut
        {
            get { return GlobalStatic._LedSerialPortTimeOut; }
            set
            {
                if (GlobalStatic._LedSerialPortTimeOut != value)
                {
                    // The value is written as text through SaveSetupIni, unlike the OCR integers
                    // above.
                    SaveSetupIni("LedSerialPortTimeOut", value.ToString());
                }
                // Assigned outside the if; for an Int32 this only reassigns an equal value when
                // nothing changed, so the result matches the other setters.
                GlobalStatic._LedSerialPortTimeOut = value;
            }
        }
        #endregion

        #region 串口准备显示的金额 [公开:当前设置]

        /// <summary>
        /// 串口准备显示的金额
        /// </summary>
        public static String LedSerialPortMoney
        {
            get { return GlobalStatic._LedSerialPortMoney; }
            set
            {
                if (GlobalStatic._LedSerialPortMoney != value)
                {
                    // The amount is kept as a string and saved verbatim, with no numeric parsing
                    // or formatting here.
                    SaveSetupIni("LedSerialPortMoney", value);
                    GlobalStatic._LedSerialPortMoney = value;
                }
            }
        }
        #endregion

        #region 串口监视截取字符串相似的值执行显示动作 [公开:当前设置]

        /// <summary>
        /// 串口监视截取字符串相似的值执行显示动作
        /// </summary>
        public static String SerailMoitorSRegex
        {
            get { return GlobalStatic._SerailMoitorSRegex; }
            set
            {
                if (GlobalStatic._SerailMoitorSRegex != value)
                {
                    // The text is saved verbatim under the same key as the property name; nothing
                    // here parses or checks it.
                    SaveSetupIni("SerailMoitorSRegex", value);
                    GlobalStatic._SerailMoitorSRegex = value;
                }
            }
        }
        #endregion

    }
}
