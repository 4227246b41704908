using System;
using System.Collections.Generic;
using System.Windows.Forms;
using M_Model;

namespace GlobalParams
{
    public partial class GlobalStatic
    {
        #region 对账模式

        /// <summary>
        /// 对账模式 通用 捕获的元素编号
        /// </summary>
        public static List<M_ClearTable> ClearTablesTongyong
        {
            get { return _ClearTablesTongyong; }
            set
            {
                ConfigInfo.SetSetClearTable(value, "ClearTablesTongyong");
                _ClearTablesTongyong = value;
            }
        }

        /// <summary>
        /// 对账模式 支付宝 捕获的元素编号
        /// </summary>
        public static List<M_ClearTable> ClearTableZhifubao
        {
            get { return _ClearTableZhifubao; }
            set
            {
                ConfigInfo.SetSetClearTable(value, "ClearTableZhifubao");
                _ClearTableZhifubao = value;
            }
        }

        /// <summary>
        /// 对账模式 微信 捕获的元素编号
        /// </summary>
        public static List<M_ClearTable> ClearTableWeChat
        {
            get { return _ClearTableWeChat; }
            set
            {
                ConfigInfo.SetSetClearTable(value, "ClearTableWeChat");
                _ClearTableWeChat = value;
            }
        }

        /// <summary>
        /// 对账模式 云闪付 要捕获的数据元素编号列表
        /// </summary>
        public static List<M_ClearTable> ClearTableYunshanfu
        {
            get { return _ClearTableYunshanfu; }
            set
            {
                ConfigInfo.SetSetClearTable(value, "ClearTableYunshanfu");
                _ClearTableYunshanfu = value;
            }
        }

        #endregion

        #region 键盘参数

        /// <summary>
        /// 自动输入支付码的延迟时间
        /// </summary>
        public static int Paid_sendkey_timeout
        {
            get { return _Paid_sendkey_timeout; }
            set
            {
                if (_Paid_sendkey_timeout != value)
                {
                    SetConfigValue("Paid_sendkey_timeout", value);
                    _Paid_sendkey_timeout = value;
                }
            }
        }

        /// <summary>
        /// 键盘扫码的界别
        /// </summary>
        public static string KeyBoardScanJiaqiangRegex
        {
            get { return _KeyBoardScanJiaqiangRegex; }
            set
            {
                if (_KeyBoardScanJiaqiangRegex != value)
                {
                    SaveSetupIni("KeyBoardScanJiaqiangRegex", value);
                    _KeyBoardScanJiaqiangRegex = value;
                }
            }
        }

        /// <summary>
        /// 键盘类型
        /// </summary>
        public static M_KeyBoardType KeyBoardType
        {
            get { return _KeyBoardType; }
            set
            {
                if (_KeyBoardType != value)
                {
                    SetConfigValue("KeyBoardType", (int)value);
                    _KeyBoardType = value;
                }
            }
        }

        #endregion

        #region 界面参数

        public static string RefundMoneyTemplate;

        public static string PaySuccessTemplate;

        public static string ShiftTemplate;

        #endregion

        internal static void SetConfigValue(object key, int value)
        {
            ConfigInfo.SetSetUpIni((string)key, value);
        }

        internal static object GetConfigValue(object key)
        {
            return ConfigInfo.GetSetUpIni((string)key);
        }

        internal static object GetCurrentDateTime()
        {
            return DateTime.Now;
        }

        internal static bool GetIsSelectedStore()
        {
            return IsSelectedStore;
        }

        internal static void SetIgnoreVersion(object version)
        {
            IgnoreVersion = (string)version;
        }

        internal static object GetAppStartPath()
        {
            return AppStartPath;
        }

        internal static void SetUserName(object user, object name)
        {
            ((M_People)user).UserName = (string)name;
        }

        internal static void SetPassword(object user, object password)
        {
            ((M_People)user).Password = (string)password;
        }

        internal static void SetHotKeyTag(object hotKey, object tag)
        {
            ((M_HotKey)hotKey).Tag = (string)tag;
        }

        internal static void SetHotKeyCommand(object hotKey, EnumCommand command)
        {
            ((M_HotKey)hotKey).Command = command;
        }

        internal static void SetHotKeyKey(object hotKey, Keys key)
        {
            ((M_HotKey)hotKey).Key = key;
        }

        internal static void SetHotKeyModifier(object hotKey, KeyModifiers modifier)
        {
            ((M_HotKey)hotKey).KeyModifier = modifier;
            ((M_HotKey)hotKey).RealKeyModifier = ((M_HotKey)hotKey).GetRealKeyModifier();
        }
    }

}
