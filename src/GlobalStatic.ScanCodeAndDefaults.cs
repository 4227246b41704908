/*
 * Holds process-wide static settings: a parsed list of resource keys, the window-visibility flag,
 * the scan-code switch and its failure key map, and a set of default hotkeys. Setters for the
 * scan-code switch and key map write to the setup configuration so changes persist. The static
 * constructor assigns the default keys before any member is used. Small object-typed helpers wrap
 * string, path and directory operations with casts.
 */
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
                // Null, empty or whitespace-only storage yields an empty array rather than null,
                // so callers can iterate without a check.
                if (string.IsNullOrWhiteSpace(_catchKeys)) return new string[] { };
                // Carriage returns, line feeds and tabs are removed before splitting, so a value
                // wrapped across lines still splits into clean entries; empty pieces are dropped,
                // so a trailing separator adds no blank key.
                return _catchKeys.Replace("\r", "").Replace("\n", "").Replace("\t", "")
                    .Split(new string[2] { "", (string)GetResourceString(5708) }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// 窗体是否显示，
        /// </summary>
        public static bool ShowWindow
        {
            get
            {
                return showWindow;
            }
            set
            {
                showWindow = value;
            }
        }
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
                // Only a real change is persisted, stored as "1" or "0"; assigning the current
                // value skips the configuration write.
                if (_enableReciveScanCode != value)
                {
                    ConfigInfo.SetSetUpIni("enableReciveScanCode", value ? "1" : "0");
                    _enableReciveScanCode = value;
                }
            }
        }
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
                // The configuration is written before the field, so if that write throws, the
                // in-memory map keeps its previous value.
                ConfigInfo.SetScanKeyMap(value);
                _ReciveScanCodeKeyMap = value;

            }
        }

        /// <summary>
        /// lock方案Objec
        /// </summary>
        public static  Object lockObject = "";

        /// <summary>
        /// Runs once, before the class is first used, and gives each hotkey a default. Only the
        /// close-form key gets a modifier, which makes it Alt+F4. _KeysReceiveMoeny (F1) and
        /// _KeyReceiveMoeny (F11) are separate fields.
        /// </summary>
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
            // The casts throw if either argument is not a string. The comparison is by string
            // value, so two nulls count as equal.
            return (string)first != (string)second;
        }

        internal static object GetResourceString(int id)
        {
            return Strings.ResourceLookup.GetString(id);
        }

        internal static void SaveSetupIni(object key, object value)
        {
            ConfigInfo.SetSetUpIni((string)key, (string)value);
        }

        internal static object GetParentDirectory(object file)
        {
            // The argument must be a FileInfo; its parent DirectoryInfo is returned boxed as
            // object.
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
            // Creates any missing parent directories. If the path already exists it changes
            // nothing and still returns its DirectoryInfo.
            return Directory.CreateDirectory((string)path);
        }

        internal static bool IsBlankText(object text)
        {
            // A null argument counts as blank and returns true rather than throwing.
            return string.IsNullOrWhiteSpace((string)text);
        }

        internal static bool IsUserLoggedIn()
        {
            return IsLogin;
        }
    }
}
