/*
 * Extension methods on M_HotKey that turn its stored modifier into Windows Forms Keys flags and
 * build a display string for the hotkey.
 */
using System.Windows.Forms;
using M_Model;

namespace GlobalParams
{
    public static class HotKeyMethod
    {
        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <param name="_M_HotKey"></param>
        /// <returns></returns>
        public static string GetHotKeyCode(this M_HotKey _M_HotKey)
        {
            // Uses M_HotKey's RealKeyModifier member rather than GetRealKeyModifier below, joined
            // to Key with a plus sign.
            return _M_HotKey.RealKeyModifier + "+" + _M_HotKey.Key;
        }

        /// <summary>
        /// 获取实际的快捷键修饰符
        /// </summary>
        /// <param name="_M_HotKey"></param>
        /// <returns></returns>
        public static Keys GetRealKeyModifier(this M_HotKey _M_HotKey)
        {
            switch (_M_HotKey.KeyModifier)
            {
                case KeyModifiers.None:
                    return Keys.None;
                case KeyModifiers.Alt:
                    return Keys.Alt;
                case KeyModifiers.Ctrl:
                // Ctrl and Controls both map to Keys.Control.
                case KeyModifiers.Controls:
                    return Keys.Control;
                case KeyModifiers.Shift:
                    return Keys.Shift;
                case KeyModifiers.CtrlShift:
                    // Combined modifiers are ORed Keys flags; CtrlShift gives Shift | Control.
                    return Keys.Shift | Keys.Control;
                case KeyModifiers.CtrlAlt:
                    return Keys.Control | Keys.Alt;
                case KeyModifiers.ShiftAlt:
                    return Keys.Shift | Keys.Alt;
                case KeyModifiers.CtrlShiftAlt:
                    return Keys.Control | Keys.Shift | Keys.Alt;

                default:
                    // Any other value is treated as no modifier rather than throwing.
                    return Keys.None;
            }
        }
    }
}
