/*
 * Keeps the point-of-sale settings in static properties, each backed by an underscore field, and
 * saves any change through ConfigInfo. Every setter except M_HotKey_Maps compares the new value
 * with the current one and does nothing when they match. Otherwise it updates the field and calls
 * ConfigInfo.SetConfigString, keyed by the property's own name. Flags are stored as the text 是 or
 * 否. Hot keys are stored and compared as the "key,modifier" text that GetHotKeyCode builds.
 * Reading a hot-key property first stamps a localized tag, and for some keys a command, onto the
 * stored M_HotKey, so each read changes that object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using M_Model;
using System.Runtime.CompilerServices;

namespace GlobalParams
{
 public partial class GlobalStatic
    {
         #region
         /// <summary>
         /// 扫描枪 自动支付
         /// </summary>
        public static bool EnabelSerialPortScanCode
        {
            // Each accessor here carries NoInlining, so the JIT keeps it a real method call rather
            // than folding it into the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GlobalStatic._EnabelSerialPortScanCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning the value the flag already holds writes nothing to configuration. Only
                // a real change is saved, as 是 for true or 否 for false.
                if (!GlobalStatic._EnabelSerialPortScanCode.Equals(value))
                {
                    GlobalStatic._EnabelSerialPortScanCode = value;
                    // The field is set before the write. If SetConfigString throws, the in-memory
                    // flag has already changed but the stored one has not.
                    ConfigInfo.SetConfigString("EnabelSerialPortScanCode", value ? "是" : "否");
                }
            }
        }
        public static string SerialPortScanCodeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GlobalStatic._SerialPortScanCodeName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // String != compares contents. Two nulls count as equal, while null and "" differ
                // and trigger a save.
                if (GlobalStatic._SerialPortScanCodeName != value)
                {
                    GlobalStatic._SerialPortScanCodeName = value;
                    // The port name is saved as given, with no trimming or validation, under the
                    // key SerialPortScanCodeName.
                    ConfigInfo.SetConfigString("SerialPortScanCodeName", value);
                }
            }
        }
        public static bool ScanCodeAutoPay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GlobalStatic._ScanCodeAutoPay; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Follows the same change-only rule and 是/否 encoding as EnabelSerialPortScanCode.
                if (!GlobalStatic._ScanCodeAutoPay.Equals(value))
                {
                    GlobalStatic._ScanCodeAutoPay = value;
                    ConfigInfo.SetConfigString("ScanCodeAutoPay", value ? "是" : "否");
                }
            }
        }
        #endregion
        #region 设置操作快捷键设置
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHotKeyCode(M_HotKey _hotKey)
        {
            // Builds the numeric identity of a hot key. For example, if Key casts to 116 and
            // KeyModifier to 2, the result is "116,2". Setters use this text both to detect a
            // change and as the saved value, so two hot keys with the same key and modifier count
            // as equal whatever their tag or command.
            return (int)_hotKey.Key + ","+(int)_hotKey.KeyModifier;
        }
        //收款快捷键
        public static M_HotKey KeysReceiveMoeny
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{
                // The getter writes to the stored object before returning it. Every read sets its
                // tag to resource text 6854 and its command to reeceivemoney, so callers always
                // see these even if a setter stored an object without them.
                SetHotKeyTag(GlobalStatic._KeysReceiveMoeny, GetResourceString(6854));
                SetHotKeyCommand(GlobalStatic._KeysReceiveMoeny, EnumCommand.reeceivemoney);
                return GlobalStatic._KeysReceiveMoeny;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Detects a change by comparing GetHotKeyCode output. A new M_HotKey that differs
                // only in tag or command is ignored and not stored.
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeysReceiveMoeny)))
                {
                    GlobalStatic._KeysReceiveMoeny = value;
                    // Only the "key,modifier" text is saved. The tag and command are not persisted
                    // and are restored by the getter on each read.
                    ConfigInfo.SetConfigString("KeysReceiveMoeny", GetHotKeyCode(value));
                }
            }
            
        }
        //快速订单明细
        public static M_HotKey KeysOrderDetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeysOrderDetail, GetResourceString(6862));
                SetHotKeyCommand(GlobalStatic._KeysOrderDetail, EnumCommand.orderdetail);
                return GlobalStatic._KeysOrderDetail;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeysOrderDetail)))
                {
                    GlobalStatic._KeysOrderDetail = value;
                    ConfigInfo.SetConfigString("KeysOrderDetail", GetHotKeyCode(value));
                }
            }
        }
        //交接班
        public static M_HotKey KeyJiaojieban
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // No SetHotKeyCommand call here, unlike the order-detail and receive-money
                // getters. Whatever command the stored object carries is returned unchanged. The
                // same holds for the keyboard, both number keys and quick-receive hot keys.
                SetHotKeyTag(GlobalStatic._KeyJiaojieban, GetResourceString(6874));
                return GlobalStatic._KeyJiaojieban;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyJiaojieban)))
                {
                    GlobalStatic._KeyJiaojieban = value;
                    ConfigInfo.SetConfigString("KeyJiaojieban", GetHotKeyCode(value));
                }
            }
        }
          //隐藏或显示键盘
        public static M_HotKey KeyHideShowKeyBoard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyHideShowKeyBoard, GetResourceString(6884));
                return GlobalStatic._KeyHideShowKeyBoard;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyHideShowKeyBoard)))
                {
                    GlobalStatic._KeyHideShowKeyBoard = value;
                    ConfigInfo.SetConfigString("KeyHideShowKeyBoard", GetHotKeyCode(value));
                }
            }
        }
        //锁定端口
        public static M_HotKey KeyLockPort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyLockPort, GetResourceString(6906));
                // Besides the tag from resource 6906, each read stamps EnumCommand.lockport onto
                // the stored key.
                SetHotKeyCommand(GlobalStatic._KeyLockPort, EnumCommand.lockport);
                return GlobalStatic._KeyLockPort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyLockPort)))
                {
                    GlobalStatic._KeyLockPort = value;
                    ConfigInfo.SetConfigString("KeyLockPort", GetHotKeyCode(value));
                }
            }
        }
         //最小工具  向上
        public static M_HotKey KeyOpenTool 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyOpenTool, GetResourceString(6918));
                // Stamps the opentool command on every read, together with the tag from resource
                // 6918.
                SetHotKeyCommand(GlobalStatic._KeyOpenTool, EnumCommand.opentool);
                return GlobalStatic._KeyOpenTool;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyOpenTool)))
                {
                    GlobalStatic._KeyOpenTool = value;
                    ConfigInfo.SetConfigString("KeyOpenTool", GetHotKeyCode(value));
                }
            }
        }
        //激活或关闭语言或声音
        public static M_HotKey KeyNumberOne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyNumberOne, GetResourceString(6930));
                return GlobalStatic._KeyNumberOne;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyNumberOne)))
                {
                    GlobalStatic._KeyNumberOne = value;
                    ConfigInfo.SetConfigString("KeyNumberOne", GetHotKeyCode(value));
                }
            }
        }
        // 大   降低语音
        public static M_HotKey KeyNumberTwo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyNumberTwo, GetResourceString(6946));
                return GlobalStatic._KeyNumberTwo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyNumberTwo)))
                {
                    GlobalStatic._KeyNumberTwo = value;
                    ConfigInfo.SetConfigString("KeyNumberTwo", GetHotKeyCode(value));
                }
            }
        }
        //打开退款页面
        public static M_HotKey KeyReFundPage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyReFundPage, GetResourceString(6962));
                // The refund, report, close, settings and detail-port getters all follow the same
                // read-time stamping of tag and command.
                SetHotKeyCommand(GlobalStatic._KeyReFundPage, EnumCommand.refundpage);
                return GlobalStatic._KeyReFundPage;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyReFundPage)))
                {
                    GlobalStatic._KeyReFundPage = value;
                    ConfigInfo.SetConfigString("KeyReFundPage", GetHotKeyCode(value));
                }
            }
        }
        //打开统计报表
        public static M_HotKey KeySumPage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeySumPage, GetResourceString(6970));
                SetHotKeyCommand(GlobalStatic._KeySumPage, EnumCommand.sumpage);
                return GlobalStatic._KeySumPage;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeySumPage)))
                {
                    GlobalStatic._KeySumPage = value;
                    ConfigInfo.SetConfigString("KeySumPage", GetHotKeyCode(value));
                }
            }
        }   
        // 关闭系统
        public static M_HotKey KeyCloseForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyCloseForm, GetResourceString(6982));
                SetHotKeyCommand(GlobalStatic._KeyCloseForm, EnumCommand.closeform);
                return GlobalStatic._KeyCloseForm;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyCloseForm)))
                {
                    GlobalStatic._KeyCloseForm = value;
                    ConfigInfo.SetConfigString("KeyCloseForm", GetHotKeyCode(value));
                }
            }
        }
        //快速收款
        public static M_HotKey KeyReceiveMoeny
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This hot key is saved under KeyReceiveMoeny, a different configuration key from
                // KeysReceiveMoeny above. The two are independent settings with separate fields,
                // and this one gets no command on read.
                SetHotKeyTag(GlobalStatic._KeyReceiveMoeny, GetResourceString(6996));
                return GlobalStatic._KeyReceiveMoeny;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyReceiveMoeny)))
                {
                    GlobalStatic._KeyReceiveMoeny = value;
                    ConfigInfo.SetConfigString("KeyReceiveMoeny", GetHotKeyCode(value));
                }
            }
        }
        //打开设置界面
        public static M_HotKey KeyOpenSet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyOpenSet, GetResourceString(7014));
                SetHotKeyCommand(GlobalStatic._KeyOpenSet, EnumCommand.openset);
                return GlobalStatic._KeyOpenSet;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyOpenSet)))
                {
                    GlobalStatic._KeyOpenSet = value;
                    ConfigInfo.SetConfigString("KeyOpenSet", GetHotKeyCode(value));
                }
            }
        }
        /// <summary>
        /// Reads stamp tag 7026 and EnumCommand.detailport. Writes save only the "key,modifier"
        /// code under KeyDetailPort.
        /// </summary>
        public static M_HotKey KeyDetailPort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                SetHotKeyTag(GlobalStatic._KeyDetailPort, GetResourceString(7026));
                SetHotKeyCommand(GlobalStatic._KeyDetailPort, EnumCommand.detailport);
                return GlobalStatic._KeyDetailPort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!GetHotKeyCode(value).Equals(GetHotKeyCode(GlobalStatic._KeyDetailPort)))
                {
                    GlobalStatic._KeyDetailPort = value;
                    ConfigInfo.SetConfigString("KeyDetailPort", GetHotKeyCode(value));
                }
            }
        }
        /// <summary>
        /// 全局快捷键配置信息
        /// </summary>
        public static List<M_HotKey_Map> M_HotKey_Maps
        {
            // Returns the list itself, not a copy. Adding to or editing it changes in-memory state
            // without saving; only assigning through the setter saves it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GlobalStatic._M_HotKey_Maps; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ConfigInfo.SetM_HotKey_Maps(value); GlobalStatic._M_HotKey_Maps = value; }
        }
        #endregion
        #region 开机自动运行
        public static bool IsAutoRun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsAutoRun; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Saving comes before the assignment here. If SetConfigString throws, _IsAutoRun
                // keeps its old value and stays in step with what is stored.
                if (value != _IsAutoRun)
                {
                    ConfigInfo.SetConfigString("IsAutoRun", value ? "是" : "否");
                    _IsAutoRun = value;
                }
            }
        }
        //防止最小化进程
        public static bool IsProtectProcess
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsProtectProcess; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same change-only, save-then-assign order as IsAutoRun, with 是/否 encoding under
                // the key IsProtectProcess.
                if (_IsProtectProcess != value)
                {
                    ConfigInfo.SetConfigString("IsProtectProcess", value ? "是" : "否");
                    _IsProtectProcess = value;
                }
            }
        }
        #endregion
        #region 悬浮窗口大小配置
        public static int IsXuanfuSizeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsXuanfuSizeType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (_IsXuanfuSizeType != value)
                {
                    // The size type is saved as plain decimal text, so 2 is stored as "2". Any
                    // integer is accepted with no range check here.
                    ConfigInfo.SetConfigString("IsXuanfuSizeType", value.ToString());                   
                    _IsXuanfuSizeType = value;
                }
            }
        }
        #endregion
        #region 是否启动语音呼叫服务
        public static bool IsStartVoliceService 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsStartVoliceService; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A repeated assignment of the current value does nothing. A real change is saved
                // as 是 or 否 before _IsStartVoliceService is updated.
                if (_IsStartVoliceService != value)
                {
                    ConfigInfo.SetConfigString("IsStartVoliceService", value ? "是" : "否");
                    _IsStartVoliceService = value;
                }
            }
        }
        #endregion
    }
}
