using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GlobalParams;
using Xunit;

namespace GlobalParams.Tests
{
    public class HelperTests
    {
        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            string encrypted = EncryptApp.MD5Encrypt("密码 pass123");

            Assert.Matches("^([0-9A-F]{16})+$", encrypted);
            Assert.Equal("密码 pass123", EncryptApp.MD5Decrypt(encrypted));
            Assert.Equal("", EncryptApp.MD5Decrypt("zz"));
        }

        [Fact]
        public void PointsOffEveryScreenComeBackAsZero()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;

            Assert.Equal(new Point(area.X + 5, area.Y + 6), ScreenHelper.GetScreenPoint(new Point(area.X + 5, area.Y + 6)));
            Assert.Equal(new Point(0, 0), ScreenHelper.GetScreenPoint(new Point(area.Right + 100, area.Bottom + 100)));
            Assert.Equal(new Point(0, area.Y + 6), ScreenHelper.GetScreenPoint(new Point(-50000, area.Y + 6)));
        }

        [Fact]
        public void TextConvertsToNumbersDatesAndColors()
        {
            Assert.Equal(12.5m, "12.5".ObjectToDecimal());
            Assert.Equal(3m, "abc".ObjectToDecimal(3));
            Assert.Equal(3m, ((object)null).ObjectToDecimal(3));
            Assert.Equal(7, ((object)7).ObjectToInt());
            Assert.Equal(0, ((object)null).ObjectToInt());
            Assert.Equal(new DateTime(2021, 6, 7, 8, 9, 10), "2021-06-07 08:09:10".ToDateTime());
            Assert.Equal(DateTime.MinValue, "never".ToDateTime());
            Assert.Equal(42, "42".ToIntGlobal());
            Assert.Equal(9, "x".ToIntGlobal(9));
            Assert.Equal("", ((object)null).ToStringNewG());
            Assert.Equal(Color.FromArgb(10, 20, 30), "10,20，30".ToColor());
            Assert.Null("10|20".ToColor());
            Assert.Null(" ".ToColor());
        }

        [Fact]
        public void PathsFollowTheProgramAndDataFolders()
        {
            string root = Host.Start(Host.NewRoot());

            Assert.Equal(Path.Combine(root, "program"), GlobalStatic.AppStartPath);
            Assert.Equal(Path.Combine(root, "data", "HuluCashier"), GlobalStatic.AppDataHulu);
            Assert.Equal(Path.Combine(root, "program", "LogImages"), GlobalStatic.AppLogImagePath);
            Assert.True(Directory.Exists(GlobalStatic.AppLogImagePath));
            string image = GlobalStatic.AppLogImageFileName;
            Assert.Equal(GlobalStatic.AppLogImagePath, Path.GetDirectoryName(image));
            Assert.Matches(@"^\d{16}001\.jpg$", Path.GetFileName(image));
            Assert.EndsWith("002.jpg", GlobalStatic.AppLogImageFileName);

            ConfigInfo.SetSetUpIni("CatchKeys", "update.zip,\r\nhulu.exe,,");
            Host.Start(root);
            Assert.Equal(new[] { "update.zip", "hulu.exe" }, GlobalStatic.CatchKeys);

            GlobalStatic.AppStartFile = @"D:\Hulu\Cashier.exe";
            Assert.Equal("D", GlobalStatic.AppStartDrive);
        }
    }
}
