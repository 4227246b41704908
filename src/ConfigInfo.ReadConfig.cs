/*
 * Sets fixed default values on GlobalStatic fields for payment timing, keyboard scanning,
 * on-screen text templates and a hotkey pair; no file is read in this code, and any exception is
 * logged instead of being passed to the caller.
 */
using System;
using LogFileHelper;
using System.Windows.Forms;
using M_Model;

namespace GlobalParams
{
    public partial class ConfigInfo
    {
        /// <summary>
        /// 从xml文档中读取出数据
        /// </summary>
        public static void ReadConfig()
        {
            try
            {
                //******************全局变量初始化，初始化默认值

                //***********************通用参数
                GlobalStatic.Paid_sendkey_timeout = 500;

                //***********************键盘参数

                GlobalStatic.KeyBoardScanJiaqiangRegex = @"\*#5!\*(\d*)%(\d*)%(\d*)%(\d*)#";
                GlobalStatic.KeyBoardType = M_KeyBoardType.USB;
                //***************************界面参数
                GlobalStatic.RefundMoneyTemplate = "退款{money}元";
                // The text in braces is a placeholder name kept literally in the template.
                GlobalStatic.PaySuccessTemplate = "已付{money}元，还需付{remainder}元";
                GlobalStatic.ShiftTemplate = "营业员:{shiftname}";
                GlobalStatic.KeyBoardDebug = false;
                GlobalStatic.IsPayEnable = true;
                // Both hotkeys use Ctrl+Alt, with the keys C and D.
                GlobalStatic.EnableReciveScanCodeKeyMap = new M_ScanCodeKey_Map(
                    new M_HotKey(Keys.Control | Keys.Alt, "C"),
                    new M_HotKey(Keys.Control | Keys.Alt, "D"));

            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller cannot tell that setup failed.
                LoggerManagerHelp.AddFatal("获取所有配置文件失败", ex);
            }
        }

    }
}
