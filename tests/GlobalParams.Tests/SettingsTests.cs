using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GlobalParams;
using M_Model;
using Xunit;

namespace GlobalParams.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FirstStartWritesDefaultsIntoTheDataFolder()
        {
            string root = Host.Start(Host.NewRoot());

            Assert.True(GlobalStatic.IsFirstLogin);
            XmlDocument saved = new XmlDocument();
            saved.Load(Host.SetupFile(root));
            Assert.Equal("0", saved.SelectSingleNode("root/LoginType").InnerText);
            Assert.Equal("1", saved.SelectSingleNode("root/IsProtectProcess").InnerText);
            Assert.Equal("gb2312", saved.SelectSingleNode("root/PrinterEncodeing2").InnerText);
            Assert.True(File.Exists(Path.ChangeExtension(Host.SetupFile(root), ".bak")));
            Assert.Equal(9600, GlobalStatic.ProxyPort);
            Assert.Equal(57, GlobalStatic.PrinterWidth);
            Assert.Equal(2, GlobalStatic.DelayedStartTime);
            Assert.Equal("gb2312", GlobalStatic.PrinterEncodeing.WebName);

            Host.Start(root);
            Assert.False(GlobalStatic.IsFirstLogin);
        }

        [Fact]
        public void EverySavedSettingComesBackAfterRestart()
        {
            string root = Host.Start(Host.NewRoot());
            Dictionary<string, string> expected = new Dictionary<string, string>();
            foreach (PropertyInfo property in typeof(GlobalStatic).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (!property.CanRead || !property.CanWrite)
                {
                    continue;
                }
                object current = property.GetValue(null);
                object value = OtherValue(property.PropertyType, current);
                if (value == null)
                {
                    continue;
                }
                string before = ConfigInfo.GetAllSetUpIni.OuterXml;
                property.SetValue(null, value);
                if (ConfigInfo.GetAllSetUpIni.OuterXml == before)
                {
                    property.SetValue(null, current);
                    continue;
                }
                expected[property.Name] = Describe(property.GetValue(null));
            }

            Host.Start(root);

            Assert.True(expected.Count > 90, "saved settings: " + expected.Count);
            foreach (KeyValuePair<string, string> setting in expected)
            {
                object loaded = typeof(GlobalStatic).GetProperty(setting.Key).GetValue(null);
                Assert.Equal(setting.Key + "=" + setting.Value, setting.Key + "=" + Describe(loaded));
            }
        }

        private static object OtherValue(Type type, object current)
        {
            if (type == typeof(bool)) return !(bool)current;
            if (type == typeof(int)) return (int)current == 57 ? 80 : (int)current + 3;
            if (type == typeof(decimal)) return (decimal)current + 1.5m;
            if (type == typeof(string)) return "5";
            if (type == typeof(Encoding)) return Encoding.UTF8;
            if (type == typeof(Rectangle?)) return new Rectangle(1, 2, 3, 4);
            if (type == typeof(M_HotKey)) return "Shift+F5".ConvertHotKey();
            if (type == typeof(M_ScanCodeKey_Map)) return new M_ScanCodeKey_Map(new M_HotKey(Keys.Control, "X"), new M_HotKey(Keys.Alt, "Y"));
            if (type == typeof(List<M_HotKey_Map>))
            {
                return new List<M_HotKey_Map> { new M_HotKey_Map { yuan = new M_HotKey(Keys.Control, "Q"), to1 = new M_HotKey(Keys.None, "D1"), to2 = new M_HotKey(Keys.Shift, "D2") } };
            }
            if (type == typeof(List<M_ClearTable>))
            {
                return new List<M_ClearTable> { new M_ClearTable { Index = 2, TimeSpan = 30, Way = 1, Step = 3, KeyGroup = new M_HotKey(Keys.Control, "A"), Location = new Point(7, 8), EnableHuitian = false } };
            }
            if (type.IsEnum)
            {
                return Enum.GetValues(type).Cast<object>().FirstOrDefault(v => !v.Equals(current));
            }
            return null;
        }

        internal static string Describe(object value)
        {
            M_HotKey hotKey = value as M_HotKey;
            if (hotKey != null) return hotKey.GetHotKeyChar();
            M_HotKey_Map map = value as M_HotKey_Map;
            if (map != null) return Describe(map.yuan) + ">" + Describe(map.to1) + "," + Describe(map.to2);
            M_ScanCodeKey_Map scanMap = value as M_ScanCodeKey_Map;
            if (scanMap != null) return Describe(scanMap.Enable) + "/" + Describe(scanMap.Disable);
            M_ClearTable task = value as M_ClearTable;
            if (task != null) return string.Join(",", task.Index, task.TimeSpan, task.Way, task.Step, Describe(task.KeyGroup), task.Location, task.EnableHuitian);
            Encoding encoding = value as Encoding;
            if (encoding != null) return encoding.WebName;
            IEnumerable list = value as IEnumerable;
            if (list != null && !(value is string)) return "[" + string.Join(";", list.Cast<object>().Select(Describe)) + "]";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void SetUpValuesAreReadBackByName()
        {
            string root = Host.Start(Host.NewRoot());
            ConfigInfo.SetSetUpIni("CustomNumber", 12);
            ConfigInfo.SetSetUpIni("CustomText", "abc");

            Host.Start(root);

            Assert.Equal("12", ConfigInfo.GetSetUpIni("CustomNumber"));
            Assert.Equal("abc", ConfigInfo.GetSetUpIni2("CustomText"));
            Assert.Equal("abc", ConfigInfo.GetSetUpNode("CustomText").InnerText);
            Assert.Equal(12, ConfigInfo.GetSetUpIni("CustomNumber", 5));
            Assert.Equal(5, ConfigInfo.GetSetUpIni("Missing", 5));
            Assert.Equal("", ConfigInfo.GetSetUpIni("Missing"));
            Assert.Null(ConfigInfo.GetSetUpIni2("Missing"));
            Assert.Null(ConfigInfo.GetSetUpNode(""));
        }

        [Fact]
        public void DamagedSetUpFileFallsBackToTheBackupCopy()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.ProxyIP = "proxy.local";
            File.WriteAllText(Host.SetupFile(root), "<root><ProxyIP>");

            Host.Start(root);

            Assert.Equal("proxy.local", GlobalStatic.ProxyIP);
        }

        [Fact]
        public void SecondReaderGetsTheWholeSetUpFileWhileTheStartStillLoadsIt()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.ProxyIP = "proxy.local";
            string large = new StringBuilder().Insert(0, "<a/>", 1000000).ToString();
            File.WriteAllText(Host.SetupFile(root), File.ReadAllText(Host.SetupFile(root)).Replace("</root>", "<Pad>" + large + "</Pad></root>"));

            Thread start = new Thread(() => Host.Start(root));
            start.Start();
            Thread.Sleep(200);
            string read = ConfigInfo.GetSetUpIni("ProxyIP");
            start.Join();

            Assert.Equal("proxy.local", read);
        }

        [Fact]
        public void FileOfAnOlderVersionInTheProgramFolderIsMovedIntoTheDataFolder()
        {
            string root = Host.NewRoot();
            Host.WriteSetupFile(Path.Combine(root, "program", "config.xml"), "<ProxyPort>8081</ProxyPort>");

            Host.Start(root);

            Assert.Equal(8081, GlobalStatic.ProxyPort);
            Assert.Contains("8081", File.ReadAllText(Host.SetupFile(root)));
            Assert.False(GlobalStatic.IsFirstLogin);
        }

        [Fact]
        public void BooleanSettingsAreReadInEveryFormTheSettersWrite()
        {
            string root = Host.NewRoot();
            Host.WriteSetupFile(Host.SetupFile(root),
                "<IsAutoLogin>1</IsAutoLogin><IsRecordPWD>0</IsRecordPWD><EnabelSerialPortScanCode>是</EnabelSerialPortScanCode>" +
                "<ScanCodeAutoPay>否</ScanCodeAutoPay><PayPrintEnable>true</PayPrintEnable><RefundPrinterEnable>false</RefundPrinterEnable>" +
                "<DelayedStartUP>True</DelayedStartUP><IsNoFocusMode>False</IsNoFocusMode><IsUpdateNext>0</IsUpdateNext>");

            Host.Start(root);

            Assert.True(GlobalStatic.IsAutoLogin);
            Assert.False(GlobalStatic.IsRecordPWD);
            Assert.True(GlobalStatic.EnabelSerialPortScanCode);
            Assert.False(GlobalStatic.ScanCodeAutoPay);
            Assert.True(GlobalStatic.PayPrintEnable);
            Assert.False(GlobalStatic.RefundPrinterEnable);
            Assert.True(GlobalStatic.DelayedStartUP);
            Assert.False(GlobalStatic.IsNoFocusMode);
            Assert.False(GlobalStatic.IsUpdateNext);
        }

        [Fact]
        public void StartCorrectsValuesOutOfRange()
        {
            string root = Host.NewRoot();
            Host.WriteSetupFile(Host.SetupFile(root),
                "<DelayedStartTime>0</DelayedStartTime><SoundSpeed>9</SoundSpeed><HttpWebRequestTimeout>100</HttpWebRequestTimeout>" +
                "<ScanCodeTimeOut>3</ScanCodeTimeOut><LocationType>8</LocationType>");

            Host.Start(root);

            Assert.Equal(2, GlobalStatic.DelayedStartTime);
            Assert.Equal(4, GlobalStatic.SoundSpeed);
            Assert.Equal(5000, GlobalStatic.HttpWebRequestTimeout);
            Assert.Equal(50, GlobalStatic.ScanCodeTimeOut);
            Assert.Equal("0", GlobalStatic.LocationType);
        }

        [Fact]
        public void SettersKeepPrinterWidthAndCloseTimeInRange()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.PrinterWidth = 80;
            GlobalStatic.CloseFormAutoTime = 3m;
            GlobalStatic.PrinterWidth = 70;
            GlobalStatic.CloseFormAutoTime = 0m;

            Host.Start(root);

            Assert.Equal(57, GlobalStatic.PrinterWidth);
            Assert.Equal(1m, GlobalStatic.CloseFormAutoTime);
        }

        [Fact]
        public void ScreenPointsAreSavedAndReadBack()
        {
            string root = Host.Start(Host.NewRoot());
            ConfigInfo.StartPoint = new Point(10, 20);
            ConfigInfo.MoneyReceivePoint = new Point(30, 40);

            Host.Start(root);

            Assert.Equal(new Point(10, 20), ConfigInfo.StartPoint);
            Assert.Equal(new Point(30, 40), ConfigInfo.MoneyReceivePoint);
        }

        [Fact]
        public void RestoreDefaultsSavesTheDefaultSettings()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.ScanCodeTimeOut = 90;
            GlobalStatic.LPTNumber = "LPT3";
            GlobalStatic.KeyHideShowKeyBoard = "Control+F2".ConvertHotKey();
            GlobalStatic.IsRecordPWD = true;

            ConfigInfo.SaveDefault();
            Host.Start(root);

            Assert.Equal(300, GlobalStatic.ScanCodeTimeOut);
            Assert.Equal("LPT1", GlobalStatic.LPTNumber);
            Assert.Equal(Keys.Tab, GlobalStatic.KeyHideShowKeyBoard.Key);
            Assert.Equal(Keys.None, GlobalStatic.KeyHideShowKeyBoard.RealKeyModifier);
            Assert.False(GlobalStatic.IsRecordPWD);
            Assert.Equal(2m, GlobalStatic.CloseFormAutoTime);
            Assert.Equal(M_KeyBoardType.Scan, GlobalStatic.KeyBoardType);
            Assert.Equal("12", Regex.Match("*#5!*12%3%4%5#", GlobalStatic.KeyBoardScanJiaqiangRegex).Groups[1].Value);
            Assert.Equal(10, GlobalStatic.OCRWidth);
            Assert.Empty(GlobalStatic.ClearTablesTongyong);
        }

        [Fact]
        public void ReadConfigSetsTheCashierDefaults()
        {
            string root = Host.Start(Host.NewRoot());

            ConfigInfo.ReadConfig();
            Assert.Equal("退款{money}元", GlobalStatic.RefundMoneyTemplate);
            Host.Start(root);

            Assert.Equal(500, GlobalStatic.Paid_sendkey_timeout);
            Assert.Equal(M_KeyBoardType.USB, GlobalStatic.KeyBoardType);
            Assert.Equal("5", Regex.Match("*#5!*12%3%4%5#", GlobalStatic.KeyBoardScanJiaqiangRegex).Groups[4].Value);
            Assert.Equal("Control, Alt+C", GlobalStatic.EnableReciveScanCodeKeyMap.Enable.GetHotKeyChar());
            Assert.Equal("Control, Alt+D", GlobalStatic.EnableReciveScanCodeKeyMap.Disable.GetHotKeyChar());
        }
    }
}
