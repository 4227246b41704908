/*
 * Exposes process-wide settings as static properties of the partial GlobalStatic class, each
 * backed by a static field declared elsewhere in the class. Three receipt print layouts are loaded
 * lazily from separate XML files under Config/PrinterSet and saved whole to the same file whenever
 * assigned. Most scalar settings follow a write-through pattern: the setter compares the new value
 * with the cached field, calls XmlAppSettingHelper.AppSettingModify under a key equal to the
 * property name only when they differ, then updates the field, so their getters just return the
 * field. A handful of properties, such as handles, process id and several flags, live in memory
 * only.
 */
using M_Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GlobalParams
{
    public partial class GlobalStatic
    {
        /// <summary>
        /// The getter loads from XML only while the cache is null; because of the `as` cast, a file
        /// that yields null or an object of another type leaves the cache null, so every later read
        /// retries the load. The setter replaces the cache first and then serializes that same
        /// instance to the file; an assigned null is passed to ObjectToXMLFile and sends the next
        /// read back to the file.
        /// </summary>
        public static M_TicketSet PayTicketSet//小票打印设置
        {
            get
            {
                if (payTicketSetCache == null)
                {
                    string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/付款进账.xml";
                    payTicketSetCache = XMLHelper.ObjectFromXMLFile(fileName) as M_TicketSet;
                }

                return payTicketSetCache;
            }
            set
            {
                payTicketSetCache = value;
                string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/付款进账.xml";
                XMLHelper.ObjectToXMLFile(fileName, payTicketSetCache);
            }
        }
        /// <summary>
        /// Same lazy-load and save-on-assign scheme as PayTicketSet, with its own file and cache
        /// field, so assigning one layout never reloads or overwrites the others.
        /// </summary>
        public static M_TicketSet RefundMoenySet//小票打印设置
        {
            get
            {
                if (refundMoneySetCache == null)
                {
                    string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/退款打印.xml";
                    refundMoneySetCache = XMLHelper.ObjectFromXMLFile(fileName) as M_TicketSet;

                }

                return refundMoneySetCache;
            }
            set
            {
                refundMoneySetCache = value;
                string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/退款打印.xml";
                XMLHelper.ObjectToXMLFile(fileName, refundMoneySetCache);
            }
        }
        /// <summary>
        /// The path string is built separately in getter and setter, here and in the two layouts
        /// above, so both copies must change together if the file moves.
        /// </summary>
        public static M_TicketSet TicketJiaojiebanSet//小票打印设置
        {
            get
            {
                if (ticketJiaojiebanSetCache == null)
                {
                    string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/交接班打印设置.xml";
                    ticketJiaojiebanSetCache = XMLHelper.ObjectFromXMLFile(fileName) as M_TicketSet;
                }

                return ticketJiaojiebanSetCache;
            }
            set
            {
                ticketJiaojiebanSetCache = value;
                string fileName = XMLHelper.GetModulePath + @"Config/PrinterSet/交接班打印设置.xml";
                XMLHelper.ObjectToXMLFile(fileName, ticketJiaojiebanSetCache);
            }
        }
        /// <summary>
        /// The comparison must run before the field assignment: with the order swapped the values
        /// would always be equal and nothing would ever be saved. Example: assigning the same
        /// pattern twice writes the settings file once.
        /// </summary>
        public static string CodeReturnRegex
        {
            get
            {
                return GlobalStatic._CodeReturnRegex;
            }
            set
            {
                if (GlobalStatic._CodeReturnRegex != value)
                {
                    XmlAppSettingHelper.AppSettingModify("CodeReturnRegex", value);
                }
                GlobalStatic._CodeReturnRegex = value;
            }
        }
        /// <summary>
        /// String comparison is by value, so assigning an equal but distinct string instance does
        /// not rewrite the file.
        /// </summary>
        public static string URLHost
        {
            get
            {
                return _URLHost;
            }
            set
            {
                if (_URLHost != value)
                {
                    XmlAppSettingHelper.AppSettingModify("URLHost", value);
                }
                _URLHost = value;
            }
        }
        /// <summary>
        /// A true assignment calls SetIgnoreVersion with an empty argument every time, even when
        /// the flag is already true; the flag itself is stored as 1 or 0 and written only when it
        /// changes.
        /// </summary>
        public static bool IsUpdateNext
        {
            get
            {
                return _IsUpdateNext;
            }
            set
            {
                if (value)
                {
                    SetIgnoreVersion("");
                }
                if (value != _IsUpdateNext)
                {
                    XmlAppSettingHelper.AppSettingModify("IsUpdateNext", value ? 1 : 0);
                }
                _IsUpdateNext = value;
            }
        }
        /// <summary>
        /// Values whose ToInt32 is zero or negative are ignored, so assigning IntPtr.Zero never
        /// clears a previously stored focus window handle.
        /// </summary>
        public static IntPtr FocusWindowHand
        {
            get
            {
                return GlobalStatic.focusWindowHandle;
            }
            set
            {
                if (value.ToInt32() > 0)
                {
                    GlobalStatic.focusWindowHandle = value;
                }
            }
        }
        /// <summary>
        /// Memory only; nothing here persists the process id.
        /// </summary>
        public static int CurrentProcessID
        {
            get
            {
                return currentProcessId;
            }
            set
            {
                currentProcessId = value;
            }
        }
        /// <summary>
        /// Stored as 1 for true and 0 for false, written only on change.
        /// </summary>
        public static bool LedReginizeMoneyCommand
        {
            get
            {
                return _LedReginizeMoneyCommand;
            }
            set
            {
                if (value != _LedReginizeMoneyCommand)
                {
                    XmlAppSettingHelper.AppSettingModify("LedReginizeMoneyCommand", value ? 1 : 0);
                }
                _LedReginizeMoneyCommand = value;
            }
        }
        /// <summary>
        /// Same 1/0 write-through as LedReginizeMoneyCommand.
        /// </summary>
        public static bool KeyBoardDebug
        {
            get
            {
                return _KeyBoardDebug;
            }
            set
            {
                if (value != _KeyBoardDebug)
                {
                    XmlAppSettingHelper.AppSettingModify("KeyBoardDebug", value ? 1 : 0);
                }
                _KeyBoardDebug = value;
            }
        }//当前登录角色
        /// <summary>
        /// The four last-login properties each write their own key only when the string differs, so
        /// recording a new login costs one settings write per changed property, and unchanged ones
        /// are skipped.
        /// </summary>
        public static string LastLoginRoleID
        {
            get
            {
                return GlobalStatic._LastLoginRoleID;
            }
            set
            {
                if (_LastLoginRoleID != value)
                { XmlAppSettingHelper.AppSettingModify("LastLoginRoleID", value); }
                GlobalStatic._LastLoginRoleID = value;
            }
        }
        public static string LastLoginRoleName
        {
            get
            {
                return GlobalStatic._LastLoginRoleName;
            }
            set
            {
                if (_LastLoginRoleName != value)
                {
                    XmlAppSettingHelper.AppSettingModify("LastLoginRoleName", value);
                }
                GlobalStatic._LastLoginRoleName = value;

            }
        }
        public static string LastLoginShopNo
        {
            get
            {
                return GlobalStatic._LastLoginShopNo;
            }
            set
            {
                if (_LastLoginShopNo != value)
                {
                    XmlAppSettingHelper.AppSettingModify("LastLoginShopNo", value);
                }
                GlobalStatic._LastLoginShopNo = value;

            }
        }
        public static string LastLoginShopName
        {
            get
            {
                return GlobalStatic._LastLoginShopName;
            }
            set
            {
                if (_LastLoginShopName != value)
                {
                    XmlAppSettingHelper.AppSettingModify("LastLoginShopName", value);
                }
                GlobalStatic._LastLoginShopName = value;

            }
        }

        /// <summary>
        /// The integer is passed to AppSettingModify as it is; unlike the bool flags there is no
        /// mapping, so any int value is accepted and persisted.
        /// </summary>
        public static int TransPrinterEnable
        {
            get
            {
                return GlobalStatic._TransPrinterEnable;
            }
            set
            {
                if (value != _TransPrinterEnable)
                {
                    XmlAppSettingHelper.AppSettingModify("TransPrinterEnable", value);
                }
                _TransPrinterEnable = value;
            }
        }

        /// <summary>
        /// Persisted independently of TransBaurateOrPort; changing both means two separate settings
        /// writes.
        /// </summary>
        public static string TransPrinterIPOrCom
        {
            get
            {
                return _TransPrinterIPOrCom;

            }
            set
            {
                if (_TransPrinterIPOrCom != value)
                {
                    XmlAppSettingHelper.AppSettingModify("TransPrinterIPOrCom", value);
                }
                _TransPrinterIPOrCom = value;
            }
        }
        public static int TransBaurateOrPort
        {
            get { return _TransBaurateOrPort; }
            set
            {
                if (_TransBaurateOrPort != value)
                {
                    XmlAppSettingHelper.AppSettingModify("TransBaurateOrPort", value);
                }
                _TransBaurateOrPort = value;
            }
        }
        public static int FormReginzeMoneyExt
        {
            get { return _FormReginzeMoneyExt; }
            set
            {
                if (_FormReginzeMoneyExt != value)
                {
                    XmlAppSettingHelper.AppSettingModify("FormReginzeMoneyExt", value);
                }
                _FormReginzeMoneyExt = value;
            }
        }

        /// <summary>
        /// The value is persisted as its ToString() text, while the change check uses the type's !=
        /// operator.
        /// </summary>
        public static DisturbImage ImageOCRDisturb
        {
            get { return _ImageOCRDisturb; }
            set
            {
                if (_ImageOCRDisturb != value)
                {
                    XmlAppSettingHelper.AppSettingModify("ImageOCRDisturb", value.ToString());
                }
                _ImageOCRDisturb = value;
            }
        }
        /// <summary>
        /// Read from the settings file on every access, never cached and read-only here, so an edit
        /// to the file shows on the next read.
        /// </summary>
        public static string Version
        {
            get
            {
                return XmlAppSettingHelper.AppSettingValue("Version");
            }
        }
        /// <summary>
        /// Unlike most setters the field is assigned inside the change check; the outcome is the
        /// same because an equal value needs no assignment.
        /// </summary>
        public static bool IsPayEnable
        {
            get
            {
                return _isPayEnable;
            }
            set
            {
                if (value != _isPayEnable)
                {
                    XmlAppSettingHelper.AppSettingModify("IsPayEnable", value ? 1 : 0);
                    _isPayEnable = value;
                }
            }
        }
        /// <summary>
        /// Memory only, like MainWindowHandle and ColorMoney_OCR below; these setters write nothing
        /// to the settings file.
        /// </summary>
        public static bool IsPayEnd
        {
            get { return isPayEnd; }
            set { isPayEnd = value; }
        }

        public static IntPtr MainWindowHandle
        {
            get { return mainWindowHandle; }
            set { mainWindowHandle = value; }
        }

        /// <summary>
        /// Nullable, so callers can hold no colour at all; nothing here persists it.
        /// </summary>
        public static Color? ColorMoney_OCR
        {
            get { return _ColorMoney_OCR; }
            set { _ColorMoney_OCR = value; }
        }

        /// <summary>
        /// Stored as the text "true" or "false" rather than 1 or 0; this key and
        /// USBScanCodeAtPayment hold text booleans while the other flags hold numbers.
        /// </summary>
        public static bool IsChengyi6
        {
            get { return _IsChengyi6; }
            set
            {
                if (value != _IsChengyi6)
                {
                    XmlAppSettingHelper.AppSettingModify("IsChengyi6", value ? "true" : "false");
                    _IsChengyi6 = value;
                }
            }
        }

        /// <summary>
        /// NeverUpdate and LogHttpPostRaw are plain in-memory flags; setting them writes nothing to
        /// the settings file.
        /// </summary>
        public static bool NeverUpdate
        {
            get { return neverUpdate; }
            set { neverUpdate = value; }
        }

        public static bool LogHttpPostRaw
        {
            get { return logHttpPostRaw; }
            set { logHttpPostRaw = value; }
        }

        /// <summary>
        /// Same "true"/"false" text form as IsChengyi6, written and cached only when the value
        /// changes.
        /// </summary>
        public static bool USBScanCodeAtPayment
        {
            get { return _USBScanCodeAtPayment; }
            set
            {
                if (value != _USBScanCodeAtPayment)
                {
                    XmlAppSettingHelper.AppSettingModify("USBScanCodeAtPayment", value ? "true" : "false");
                    _USBScanCodeAtPayment = value;
                }
            }
        }
    }
}
