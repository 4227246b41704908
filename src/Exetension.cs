/*
 * Static extension helpers that turn loosely typed values (objects, strings) into numbers, dates
 * and colours with fallbacks instead of exceptions, and that translate hot-key text such as
 * "Control+A" to and from M_HotKey. ConvertHotKey drives the parsing chain: GetKeysChar splits the
 * text, GetKeys maps each token to a Keys value, and IsKeyModifiers and GetKeyModifier sort
 * modifiers from the main key. GetHotKeyChar and GetHotKeyCode go the other way, rendering an
 * M_HotKey as readable text or as numeric codes.
 */
using System;
using System.Collections.Generic;
using M_Model;

namespace GlobalParams
{
    /// <summary>
    /// 扩展类
    /// </summary>
    public static class Exetension
    {
        /// <summary>
        /// 将Object类型转为int类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int ObjectToInt(this object obj)
        {
            // A null object yields 0, and any text that is not a whole number also ends at 0
            // through ToIntGlobal.
            if (obj == null) return 0;

            // With no second argument, C# picks the ToIntGlobal overload that needs no default
            // value filled in, so the single-parameter version runs here.
            return obj.ToString().ToIntGlobal();
        }
        /// <summary>
        /// 将Object类型转为decimal类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal ObjectToDecimal(this object obj, decimal d = 0)
        {
            // The caller's fallback d is returned both for null and for text that decimal.TryParse
            // rejects under the current culture.
            if (obj == null) return d;
            decimal re;
            string s = obj.ToStringNewG();
            bool isSuccess = decimal.TryParse(s, out re);
            if (isSuccess)
            {
                return re;
            }
            return d;
        }
        /// <summary>
        /// 将Object类型转为String类型(空值时返回“”)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToStringNewG(this object obj)
        {
            if (obj == null) return "";
            return obj.ToString();
        }
        /// <summary>
        /// 将Object类型转为 DataTime类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(this object obj)
        {
            // DateTime.MinValue serves as the "no date" marker for both null and unparsable input,
            // so callers must test for it rather than for an exception.
            if (obj == null) return DateTime.MinValue;
            DateTime d;
            bool isok = DateTime.TryParse(obj.ToStringNewG(), out d);
            if (!isok)
                d = DateTime.MinValue;
            return d;
        }

        /// <summary>
        /// 将String转为Int32类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int ToIntGlobal(this string str)
        {
            int i = 0;
            if (!int.TryParse(str, out i))
            {
                i = 0;
                return i;
            }
            return i;
        }
        /// <summary>
        /// 将String转为Int32类型，default当转换失败时返回默认值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int ToIntGlobal(this string str, int _default = 0)
        {
            int i = 0;
            if (!int.TryParse(str, out i))
            {
                // Unlike the overload above, a failed parse returns the caller's _default, e.g.
                // "abc".ToIntGlobal(5) gives 5.
                i = _default;
                return i;
            }
            return i;
        }
        /// <summary>
        /// 获取快捷键字符
        /// </summary>
        /// <param name="_hotKey"></param>
        /// <returns></returns>
        public static string GetHotKeyChar(this M_Model.M_HotKey _hotKey)
        {
            if (_hotKey != null)
            {
                string strHotKey = "";
                // Each part is appended only when it differs from its enum default, so a key alone
                // renders as "A", and a modifier plus key as "<modifier>+A".
                if (_hotKey.KeyModifier != default(KeyModifiers))
                {
                    strHotKey = _hotKey.RealKeyModifier + "";
                }
                if (_hotKey.Key != default(System.Windows.Forms.Keys))
                {
                    if (!string.IsNullOrWhiteSpace(strHotKey))
                        strHotKey += ("+" + _hotKey.Key);
                    else
                        strHotKey = _hotKey.Key + "";
                }
                return strHotKey;
            }
            else
                return "";
        }
        /// <summary>
        /// 将String格式化为快捷键实体类
        /// 格式如下
        /// Control+A
        /// Control+F1
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static M_HotKey ConvertHotKey(this string str)
        {
            M_HotKey re = new M_HotKey();
            List<System.Windows.Forms.Keys> ls = GetKeysChar(str);
            foreach (System.Windows.Forms.Keys _key in ls)
            {
                // Tokens are applied in order: modifiers accumulate through AddKey, while each
                // non-modifier token overwrites Key, so the last plain token wins. An unrecognised
                // token maps to Keys.None, which is not a modifier and so replaces any earlier
                // Key. Example: "Control+A" gives tokens CONTROL and A; Keys.Control goes to
                // AddKey and Keys.A becomes Key.
                if (!_key.IsKeyModifiers())
                {
                    re.Key = _key;
                }
                else
                {
                    re.AddKey(new M_HotKey { KeyModifier = _key.GetKeyModifier() }.GetRealKeyModifier());
                }
            }
            return re;
        }
        /// <summary>
        /// 将String格式化为Keys
        /// 格式如下
        /// Control
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static List<System.Windows.Forms.Keys> GetKeysChar(this string str)
        {
            List<System.Windows.Forms.Keys> re = new List<System.Windows.Forms.Keys>();
            // Both "+" and spaces separate tokens and empty pieces are dropped, so "Control + A"
            // and "Control+A" give the same two tokens.
            string[] keys = str.Split(new string[] { "+", " " }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in keys)
            {
                System.Windows.Forms.Keys k = GetKeys(s);
                re.Add(k);
            }
            return re;
        }
        /// <summary>
        /// 将M_HotKey格式化为按键代码字符串
        /// </summary>
        /// <param name="_hotKey"></param>
        /// <returns></returns>
        public static string GetHotKeyCode(this M_Model.M_HotKey _hotKey)
        {
            // Produces numeric codes rather than names; for example, with Key = Keys.A the text
            // ends in "+65", since Keys.A is 65.
            return ((int)(_hotKey.RealKeyModifier) + "") + "+" + ((int)_hotKey.Key);
        }
        
        private static System.Windows.Forms.Keys GetKeys(object d)
        {
            string t;
            // Null or blank tokens map to Keys.None instead of throwing.
            if (d == null || string.IsNullOrWhiteSpace(d.ToString())) return System.Windows.Forms.Keys.None;
            d = d.ToString().ToUpper().Trim();
            // Before the enum scan, one token spelling from the resource table is swapped for a
            // second resource string, so the alias resolves to whatever key name that second
            // string holds.
            if ((string)d == Strings.ResourceLookup.GetString(6770).ToUpper())
                d = Strings.ResourceLookup.GetString(6784);
            // Matching is by upper-cased enum name, not value, so any Keys name is accepted
            // whatever its case; the first name that matches is returned.
            foreach (System.Windows.Forms.Keys _key in Enum.GetValues(typeof(System.Windows.Forms.Keys)))
            {
                t = _key.ToString().ToUpper().Trim();
                if (t == (string)d)
                {
                    return _key;
                }
            }
            return System.Windows.Forms.Keys.None;
        }
        /// <summary>
        /// 获取按键控制器
        /// </summary>
        /// <param name="_txt"></param>
        /// <returns></returns>
        public static M_Model.KeyModifiers GetKeyModifiers(this string _txt)
        {
            string s;
            // The comparison ignores case by upper-casing both sides; text naming no KeyModifiers
            // member yields the enum default. _txt must not be null, because ToUpper is called on
            // it.
            foreach (int _key in Enum.GetValues(typeof(M_Model.KeyModifiers)))
            {
                s = Enum.GetName(typeof(M_Model.KeyModifiers), _key).ToUpper();
                if (s == _txt.ToUpper())
                {
                    return (M_Model.KeyModifiers)_key;
                }
            }
            return default(M_Model.KeyModifiers);
        }
        /// <summary>
        /// 判断是否为控制按键
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool IsKeyModifiers(this System.Windows.Forms.Keys _key)
        {
            // Left, right and generic Control and Shift keys, plus the Control and Shift flag
            // values, all count as modifiers; among the Alt-related keys, only the Keys.Alt flag
            // itself is included.
            if (_key == System.Windows.Forms.Keys.Alt
                || _key == System.Windows.Forms.Keys.LControlKey || _key == System.Windows.Forms.Keys.RControlKey || _key == System.Windows.Forms.Keys.ControlKey || _key == System.Windows.Forms.Keys.Control
                || _key == System.Windows.Forms.Keys.LShiftKey || _key == System.Windows.Forms.Keys.RShiftKey || _key == System.Windows.Forms.Keys.ShiftKey || _key == System.Windows.Forms.Keys.Shift)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 将Keys格式化为KeyModifier
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static M_Model.KeyModifiers GetKeyModifier(this System.Windows.Forms.Keys _key)
        {
            // Mirrors IsKeyModifiers: every key it accepts folds into one of three KeyModifiers
            // values, and any other key returns the default.
            if (_key == System.Windows.Forms.Keys.Alt)
                return M_Model.KeyModifiers.Alt;
            else if (_key == System.Windows.Forms.Keys.LControlKey || _key == System.Windows.Forms.Keys.RControlKey || _key == System.Windows.Forms.Keys.ControlKey || _key == System.Windows.Forms.Keys.Control)
                return M_Model.KeyModifiers.Controls;
            else if (_key == System.Windows.Forms.Keys.LShiftKey || _key == System.Windows.Forms.Keys.RShiftKey || _key == System.Windows.Forms.Keys.ShiftKey || _key == System.Windows.Forms.Keys.Shift)
                return M_Model.KeyModifiers.Shift;
            else
                return default(M_Model.KeyModifiers);
        }


        /// <summary>
        /// 将String转换为System.Drawing.Color格式
        /// </summary>
        /// <returns></returns>
        public static System.Drawing.Color? ToColor(this string _str)
        {
            if (string.IsNullOrWhiteSpace(_str))
                return null;
            
            // The three channels can be split by "|", an ASCII comma or a full-width comma; any
            // count other than exactly three parts, e.g. "255,0", returns null.
            string[] _array = _str.Split(new string[] { "|", ",", "，" }, StringSplitOptions.RemoveEmptyEntries);
            if (_array.Length != 3)
                return null;

            int[] _color = new int[3];
            for (int i = 0; i < _array.Length; i++)
            {
                // Non-numeric parts become 0, and the byte cast keeps only the low eight bits in
                // the default unchecked context, so "300" becomes 44 and "-1" becomes 255 rather
                // than failing.
                _color[i] = (byte)_array[i].ToIntGlobal();
            }
            // The three-argument FromArgb produces a fully opaque colour from red, green and blue
            // in that order.
            return System.Drawing.Color.FromArgb(_color[0], _color[1], _color[2]);
        }
    }
}
