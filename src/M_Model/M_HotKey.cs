using System;
using System.Windows.Forms;
using GlobalParams;

namespace M_Model
{
    /// <summary>
    /// 快捷键
    /// </summary>
    public class M_HotKey
    {
        public M_HotKey()
        {
        }

        public M_HotKey(Keys modifiers, string key)
        {
            AddKey(modifiers);
            Key = (Keys)Enum.Parse(typeof(Keys), key, true);
        }

        /// <summary>
        /// 按键
        /// </summary>
        public Keys Key { get; set; }

        /// <summary>
        /// 修饰键组合
        /// </summary>
        public KeyModifiers KeyModifier { get; set; }

        /// <summary>
        /// 实际的修饰键,如 Keys.Control|Keys.Alt
        /// </summary>
        public Keys RealKeyModifier { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// 执行的命令
        /// </summary>
        public EnumCommand Command { get; set; }

        /// <summary>
        /// 添加修饰键
        /// </summary>
        public void AddKey(Keys modifier)
        {
            RealKeyModifier |= modifier & Keys.Modifiers;
            foreach (KeyModifiers keyModifier in Enum.GetValues(typeof(KeyModifiers)))
            {
                if (new M_HotKey { KeyModifier = keyModifier }.GetRealKeyModifier() == RealKeyModifier)
                {
                    KeyModifier = keyModifier;
                    break;
                }
            }
        }
    }
}
