using System.Collections.Generic;
using System.Windows.Forms;
using GlobalParams;
using M_Model;
using Xunit;

namespace GlobalParams.Tests
{
    public class HotKeyTests
    {
        [Fact]
        public void HotKeyPropertiesCarryLabelCommandAndComeBackAfterRestart()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.KeysReceiveMoeny = "Shift+F1".ConvertHotKey();
            GlobalStatic.KeyCloseForm = "Alt+F4".ConvertHotKey();

            Host.Start(root);

            Assert.Equal("收款", GlobalStatic.KeysReceiveMoeny.Tag);
            Assert.Equal(EnumCommand.reeceivemoney, GlobalStatic.KeysReceiveMoeny.Command);
            Assert.Equal("Shift+F1", GlobalStatic.KeysReceiveMoeny.GetHotKeyChar());
            Assert.Equal(EnumCommand.closeform, GlobalStatic.KeyCloseForm.Command);
            Assert.Equal(Keys.Alt, GlobalStatic.KeyCloseForm.RealKeyModifier);
            Assert.Equal(Keys.F4, GlobalStatic.KeyCloseForm.Key);
            Assert.Equal(Keys.None, GlobalStatic.KeyOpenSet.Key);
        }

        [Fact]
        public void KeyMapsKeepTheirModifiersAfterRestart()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.M_HotKey_Maps = new List<M_HotKey_Map>
            {
                new M_HotKey_Map { yuan = new M_HotKey(Keys.Control, "A"), to1 = new M_HotKey(Keys.Control | Keys.Shift, "B"), to2 = new M_HotKey(Keys.None, "Return") }
            };
            GlobalStatic.EnableReciveScanCode = true;
            ConfigInfo.SetScanKeyMap(new M_ScanCodeKey_Map(new M_HotKey(Keys.Control | Keys.Alt, "E"), new M_HotKey(Keys.Alt, "F")));

            Host.Start(root);

            M_HotKey_Map map = Assert.Single(ConfigInfo.GetM_HotKey_Maps());
            Assert.Equal(Keys.Control, map.yuan.RealKeyModifier);
            Assert.Equal(KeyModifiers.Ctrl, map.yuan.KeyModifier);
            Assert.Equal(Keys.A, map.yuan.Key);
            Assert.Equal(KeyModifiers.CtrlShift, map.to1.KeyModifier);
            Assert.Equal(Keys.Return, map.to2.Key);
            Assert.Single(GlobalStatic.M_HotKey_Maps);
            Assert.True(GlobalStatic.EnableReciveScanCode);
            Assert.Equal(KeyModifiers.CtrlAlt, GlobalStatic.EnableReciveScanCodeKeyMap.Enable.KeyModifier);
            Assert.Equal(Keys.E, GlobalStatic.EnableReciveScanCodeKeyMap.Enable.Key);
            Assert.Equal(Keys.Alt, ConfigInfo.GetM_ScanCodeKey_Map().Disable.RealKeyModifier);

            GlobalStatic.EnableReciveScanCode = false;
            Host.Start(root);
            Assert.False(GlobalStatic.EnableReciveScanCode);
        }

        [Fact]
        public void HotKeysConvertToAndFromText()
        {
            M_HotKey hotKey = "Control+A".ConvertHotKey();

            Assert.Equal(Keys.Control, hotKey.RealKeyModifier);
            Assert.Equal("Control+A", hotKey.GetHotKeyChar());
            Assert.Equal("131072+65", Exetension.GetHotKeyCode(hotKey));
            Assert.Equal("Control+A", HotKeyMethod.GetHotKeyCode(hotKey));
            Assert.Equal(Keys.Control, hotKey.GetRealKeyModifier());
            Assert.Equal(Keys.Control | Keys.Shift, "Control+Shift+A".ConvertHotKey().RealKeyModifier);
            Assert.Equal(KeyModifiers.CtrlShift, "Control+Shift+A".ConvertHotKey().KeyModifier);
            Assert.Equal(Keys.Return, "Enter".ConvertHotKey().Key);
            Assert.Equal("F9", "F9".ConvertHotKey().GetHotKeyChar());
            Assert.Equal("", "".ConvertHotKey().GetHotKeyChar());
            Assert.Equal(Keys.Control | Keys.Shift | Keys.Alt, new M_HotKey { KeyModifier = KeyModifiers.CtrlShiftAlt }.GetRealKeyModifier());

            M_HotKey fromChar = ConfigInfo.GetHotKeyFromChar("131072-65");
            Assert.Equal(Keys.Control, fromChar.RealKeyModifier);
            Assert.Equal(Keys.A, fromChar.Key);
            Assert.Equal(Keys.F2, ConfigInfo.GetHotKey("113").Key);
            Assert.Equal(Keys.None, ConfigInfo.GetHotKey(" ").Key);
        }
    }
}
