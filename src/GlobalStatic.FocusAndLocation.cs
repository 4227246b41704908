/*
 * Holds static settings on GlobalStatic for scan-code filtering, delayed process start,
 * focus-window detection, focus and location coordinates, printer width, logging switches and
 * log-image paths. Most setters do nothing when the value is unchanged; otherwise they persist the
 * value and update a backing field. Strings and booleans go through SaveSetupIni, with booleans
 * written as "True" or "False"; most integers go through SetConfigValue. Some setters write before
 * storing and others store before writing, and several properties only wrap a field and persist
 * nothing. AppLogImageFileName relies on AppLogImagePath, which creates the log folder on demand,
 * plus a shared rolling counter.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace GlobalParams
{
    public partial class GlobalStatic
    {
        #region
        /// <summary>
        /// 扫到的码如果匹配表达式则忽略 此参数需要重启后
        /// </summary>
        public static string IgnoreScanCodeRegex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IgnoreScanCodeRegex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // An unchanged assignment returns here, so the ini file is not rewritten. The
                // value is saved before the field is set, so if SaveSetupIni throws, the in-memory
                // value stays the old one.
                if (_IgnoreScanCodeRegex == value)
                    return;

                SaveSetupIni("IgnoreScanCodeRegex", value);
                _IgnoreScanCodeRegex = value;

            }
        }
        /// <summary>
        /// Plain wrapper over ignoreEntries with no persistence and no change check. Nothing here
        /// links it to IgnoreScanCodeRegex.
        /// </summary>
        public static string[] LstIgnore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ignoreEntries; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ignoreEntries = value; }
        }
        #endregion

        #region 延时启动监测进程
        /// <summary>
        /// 防止启动POS程序错误 或 终端广告无法弹出 延时启动进程
        /// </summary>
        public static bool DelayedStartUP
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DelayedStartUP; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _DelayedStartUP) return;
                // The boolean is stored as the literal text "True" or "False", the same form
                // bool.ToString produces.
                SaveSetupIni("DelayedStartUP", value ? "True" : "False");
                _DelayedStartUP = value;
            }
        }
        /// <summary>
        /// 延时启动监测进程 进程名称
        /// </summary>
        public static string DelayedStartName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DelayedStartName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same pattern as the other string settings: skip when equal, persist under the
                // "DelayedStartName" key, then cache.
                if (value == _DelayedStartName) return;

                SaveSetupIni("DelayedStartName", value); ;
                _DelayedStartName = value;
            }
        }
        /// <summary>
        /// 延时启动监测进程 时间(秒)
        /// </summary>
        public static int DelayedStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DelayedStartTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _DelayedStartTime) return;
                // Integers go through SetConfigValue rather than SaveSetupIni. There is no range
                // check, so zero or a negative number of seconds is stored as given.
                SetConfigValue("DelayedStartTime", value); ;
                _DelayedStartTime = value;
            }
        }
        /// <summary>
        /// Not persisted and no equality check, so every assignment just overwrites
        /// suspendProcessName.
        /// </summary>
        public static string SuspendProcessName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return suspendProcessName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                suspendProcessName = value;
            }
        }
        #endregion
        #region 获取焦点相关

        /// <summary>
        /// 聚焦 坐标位置
        /// </summary>
        public static System.Drawing.Rectangle? FocusPosition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _FocusPosition; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Both null branches write an empty string under the same key. Clearing therefore
                // always rewrites the entry, even when the position was already null.
                if (value == null && _FocusPosition != null)
                {
                    ConfigInfo.SetSetUpIni(Strings.ResourceLookup.GetString(12602), "");
                }
                else if (value == null)
                {
                    ConfigInfo.SetSetUpIni(Strings.ResourceLookup.GetString(12602), "");
                }
                else
                {
                    // If there was no previous position, the new one is compared with an all-zero
                    // Rectangle. For example, setting (10,20,300,40) over null differs from
                    // (0,0,0,0), so "10,20,300,40" is written. Setting (0,0,0,0) over null writes
                    // nothing, but the field still becomes non-null.
                    System.Drawing.Rectangle _re = value.Value;
                    if (_FocusPosition == null)
                        _FocusPosition = new System.Drawing.Rectangle();
                    System.Drawing.Rectangle _ore = _FocusPosition.Value;
                    // Compares the four fields one by one and writes the text "X,Y,Width,Height"
                    // only when at least one of them differs.
                    if (_re.X != _ore.X || _re.Y != _ore.Y || _re.Width != _ore.Width || _re.Height != _ore.Height)
                        ConfigInfo.SetSetUpIni(Strings.ResourceLookup.GetString(12602), "" + _re.X + "," + _re.Y + "," + _re.Width + "," + _re.Height);
                }
                // Runs on every path, so it replaces the temporary empty Rectangle created above
                // and also stores null when clearing.
                _FocusPosition = value;

            }
        }

        /// <summary>
        ///获取到焦点后 显示中间四个按键
        /// </summary>
        public static bool ShowMoneyWindow
        {
            // In-memory flag only. Assigning it does not save anything.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return moneyWindowVisible; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                moneyWindowVisible = value;
            }
        }



        #endregion
        #region

        /// <summary>
        /// 从服务端读取内存文件名   
        /// </summary>
        public static string UpdateFile
        {
            // Plain wrapper over updateFile with no persistence.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return updateFile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                updateFile = value;
            }
        }


        /// <summary>
        /// 终端没通讯,隐藏加号，快递/外卖flash
        /// </summary>
        public static bool HideHuluWatingPngs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return hideHuluWaitingPngs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                hideHuluWaitingPngs = value;
            }
        }

        /// <summary>
        /// baiduocr http等待时间
        /// </summary>
        public static int HttpWebRequestTimeout
        {
            // The value is kept as given, with no range check and no persistence.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return httpTimeout; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                httpTimeout = value;
            }
        }

        /// <summary>
        /// 扫码枪 是否保存条码扫描图片
        /// </summary>
        public static bool IsSavePicture
        {
            // Not saved to the ini file, so it falls back to whatever the field is initialised
            // with elsewhere.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsSavePicture; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _IsSavePicture = value; }
        }

        /// <summary>
        /// 获取焦点的软件
        /// </summary>
        public static string FocusSoftPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _FocusSoftPath; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _FocusSoftPath)
                    return;

                // The ini key is "FocusPosionPath", not the property name, so anything reading the
                // setting directly must use that key.
                SaveSetupIni("FocusPosionPath", value);
                _FocusSoftPath = value;

            }
        }

        /// <summary>
        /// 获取焦点软件  先判断类名和标题包含 ，格式为 标题|类名 可为空
        /// </summary>
        public static string FocusWindowClassInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _FocusWindowClassInfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _FocusWindowClassInfo)
                    return;

                // Stored as one raw string. No format is checked here.
                SaveSetupIni("FocusWindowClassInfo", value);
                _FocusWindowClassInfo = value;

            }
        }
        public static List<M_Model.M_Goods> GoodsList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The getter creates an empty list whenever the field is null, so get never
                // returns null. It returns the live shared list, so callers' changes affect every
                // user.
                if (goods == null)
                    goods = new List<M_Model.M_Goods>();
                return goods;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == null)
                    goods = new List<M_Model.M_Goods>();
                goods = value;


            }
        }



        public static bool IsNoFocusMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsNoFocusMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Unlike the string setters above, this one updates the field before writing the
                // ini value.
                if (_IsNoFocusMode != value)
                {
                    _IsNoFocusMode = value;
                    SaveSetupIni("IsNoFocusMode", value ? "True" : "False");
                }
            }
        }




        /// <summary>
        /// 获取到焦点时 关闭相关界面
        /// </summary>
        public static bool FocusPosionClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _FocusPosionClose;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same change-then-save pattern as IsNoFocusMode, under the key
                // "FocusPosionClose".
                if (_FocusPosionClose != value)
                {
                    _FocusPosionClose = value;
                    SaveSetupIni("FocusPosionClose", value ? "True" : "False");
                }
            }
        }


        /// <summary>
        /// 把请求日志记录到文本器里
        /// </summary>
        public static bool IsSaveJietu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isSaveJietu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Persisted under the key "IsSaveJietu" only when the value actually changes.
                if (_isSaveJietu != value)
                {
                    _isSaveJietu = value;
                    SaveSetupIni("IsSaveJietu", value ? "True" : "False");
                }
            }
        }
        /// <summary>
        /// 把请求日志记录到图片里
        /// </summary>
        public static bool LogUrlAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LogUrlAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Writes the "LogUrlAddress" key only on a real change. The field is updated
                // first.
                if (_LogUrlAddress != value)
                {
                    _LogUrlAddress = value;
                    SaveSetupIni("LogUrlAddress", value ? "True" : "False");

                }
            }
        }

        /// <summary>
        /// 打印机宽度 57mm 或 80mm 
        /// </summary>
        public static int PrinterWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _PrinterWidth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Any width other than 57 or 80 is coerced to 57 before the comparison. For
                // example, assigning 58 becomes 57; if the width is already 57, the setter returns
                // without writing anything.
                if (value != 57 && value != 80) value = 57;
                if (_PrinterWidth == value) return;

                _PrinterWidth = value;
                // Stored as an integer through SetConfigValue after the field has been updated.
                SetConfigValue("PrinterWidth", value);

            }
        }


        /// <summary>
        /// 忽略客户支付码 让用户手动输入
        /// </summary>
        public static bool ManuallyEnterPayCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ManuallyEnterPayCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Persisted as "True"/"False" under "ManuallyEnterPayCode" only on change.
                if (_ManuallyEnterPayCode != value)
                {
                    _ManuallyEnterPayCode = value;
                    SaveSetupIni("ManuallyEnterPayCode", value ? "True" : "False");
                }
            }
        }


        /// <summary>
        /// 坐标参数文件路径
        /// </summary>
        public static string LocationPosFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationPosFilePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value == _LocationPosFilePath)
                    return;

                // Same skip-if-equal, save-then-cache pattern as the other path settings. No check
                // is made that the path exists.
                SaveSetupIni("LocationPosFilePath", value);
                _LocationPosFilePath = value;

            }
        }

        /// <summary>
        /// 坐标参数文件调试
        /// </summary>
        public static bool LocationDebug
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationDebug;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only writes the ini value on change, but the field assignment below runs every
                // time.
                if (_LocationDebug != value)
                {
                    SaveSetupIni("LocationDebug", value ? "True" : "False");
                }
                _LocationDebug = value;
            }
        }

        /// <summary>
        /// 坐标参数左X
        /// </summary>
        public static int LocationLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationLeft;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Each edge is validated and saved independently. Nothing checks that Left is less
                // than Right or that Top is less than Bottom.
                if (_LocationLeft != value)
                {
                    SetConfigValue("LocationLeft", value);
                    _LocationLeft = value;
                }
            }
        }



        /// <summary>
        /// 坐标参数上Y
        /// </summary>
        public static int LocationTop
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationTop;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same per-edge pattern as LocationLeft, under the "LocationTop" key.
                if (_LocationTop != value)
                {
                    SetConfigValue("LocationTop", value);
                    _LocationTop = value;
                }
            }
        }



        /// <summary>
        /// 坐标参数右X
        /// </summary>
        public static int LocationRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationRight;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Saved under "LocationRight" only when the value changes.
                if (_LocationRight != value)
                {
                    SetConfigValue("LocationRight", value);
                    _LocationRight = value;
                }
            }
        }


        /// <summary>
        /// 坐标参数下Y
        /// </summary>
        public static int LocationBottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationBottom;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Saved under "LocationBottom" only when the value changes.
                if (_LocationBottom != value)
                {
                    SetConfigValue("LocationBottom", value);
                    _LocationBottom = value;
                }
            }
        }


        /// <summary>
        /// 当前相机的坐标参数文件类型 [ENUM LocationType ]
        /// </summary>
        public static string LocationType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocationType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stored as free text. Nothing here checks it against any set of allowed names.
                if (_LocationType != value)
                {
                    SaveSetupIni("LocationType", value);
                    _LocationType = value;
                }
            }
        }



        /// <summary>
        /// 记录 弹出支付页相关按键
        /// </summary>
        public static bool LogMoneyWindowKeys
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LogMoneyWindowKeys;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Field first, then the ini write, and only on a real change.
                if (_LogMoneyWindowKeys != value)
                {
                    _LogMoneyWindowKeys = value;
                    SaveSetupIni("LogMoneyWindowKeys", value ? "True" : "False");
                }
            }
        }



        /// <summary>
        /// 扫描支付码是记录特征图
        /// </summary>
        public static bool __LogMoneyWindowKeys
        {
            // A separate in-memory flag backed by logMoneyKeysFlag. It shares no state with
            // LogMoneyWindowKeys and is never persisted.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return logMoneyKeysFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                logMoneyKeysFlag = value;
            }
        }

        /// <summary>
        /// Log日志图片的保存目录
        /// </summary>
        public static string AppLogImagePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Built on first use, or again whenever the field is blank, from the application
                // start path and a resource string. The existence check runs on every get, so a
                // deleted folder is recreated before the path is returned.
                if (string.IsNullOrWhiteSpace(logImageFolder))
                    logImageFolder = (string)CombinePaths(GetAppStartPath(), GetResourceString(12676));
                if (!Directory.Exists(logImageFolder))
                    Directory.CreateDirectory(logImageFolder);
                return logImageFolder;
            }
        }

        /// <summary>
        /// Log日志图片的保存名称
        /// </summary>
        public static string AppLogImageFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The counter is shared across calls and wraps: at 999 it resets to 0, and the
                // pre-increment below then yields 1, so suffixes run from 001 to 999. For example,
                // counter 998 gives "999", and the next call gives "001".
                if (imageFileCounter >= 999) imageFileCounter = 0;
                // The name is the current time formatted by a resource pattern, then the counter
                // padded to three digits (7 becomes "007"), then a resource suffix. Calls within
                // the same formatted time still get distinct names through the counter.
                return (string)CombinePaths(AppLogImagePath, DateTime.Now.ToString((string)GetResourceString(12698)) + (++imageFileCounter).ToString().PadLeft(3, '0') + GetResourceString(12734));
            }
        }

        /// <summary>
        /// 系统启动磁盘
        /// </summary>
        public static string AppStartDrive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Takes the text before the first colon of _AppStartFile, so "D:\app\x.exe" yields
                // "D", without the colon. The result is cached once non-blank. A path with no
                // colon returns the whole string.
                if (string.IsNullOrWhiteSpace(appStartDrive))
                {
                    appStartDrive = (_AppStartFile.Split(':'))[0];
                }
                return appStartDrive;
            }
        }
        #endregion
    }
}
