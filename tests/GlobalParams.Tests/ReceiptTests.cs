using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GlobalParams;
using M_Model;
using M_Model.other;
using Xunit;

namespace GlobalParams.Tests
{
    public class ReceiptTests
    {
        private static string StartWithShippedConfigData()
        {
            string root = Host.Start(Host.NewRoot());
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigData.xml"), ConfigInfo.DataSavePath);
            return root;
        }

        [Fact]
        public void ReceiptSettingsAreKeptInConfigData()
        {
            StartWithShippedConfigData();
            string message;

            ConfigInfo.SetPayTicketIni("谢谢惠顾", new E_PayTicketLimit { PayForName = "一号店" }, out message);
            ConfigInfo.SetPayTicketSetItems(new[]
            {
                new M_PayTicketSetItem { Name = "供应商", Checked = true },
                new M_PayTicketSetItem { Name = "单价", Checked = false },
                new M_PayTicketSetItem { Name = "金额", Checked = true },
                new M_PayTicketSetItem { Name = "重量", Checked = false }
            });
            ConfigInfo.SetSetUpIniChar("Mode", 'B');

            M_TicketSet ticket = ConfigInfo.GetPayTicketIni();
            Assert.Equal("谢谢惠顾", ticket.OverContent);
            Assert.Equal("一号店", ticket.PrinterShopName);
            Assert.Equal(new[] { true, false, true, true }, ConfigInfo.GetPayTicketSetItems().Select(i => i.Checked));
            Assert.Equal("SMS_CNAME,SMS_AMOUNT,SMS_KG", ConfigInfo.CombinSelectedItem());
            Assert.Equal("@供应商,@金额,@重量", ConfigInfo.CombinSelectedValue());
            Assert.Equal('B', ConfigInfo.GetSetUpIniChar("Mode"));
            Assert.Equal('0', ConfigInfo.GetSetUpIniChar("Other"));
        }

        [Fact]
        public void ReceiptSettingsAreAddedToConfigDataWithoutTheirNodes()
        {
            StartWithShippedConfigData();
            File.WriteAllText(ConfigInfo.DataSavePath, "<configer />");

            Task<string> empty = Task.Run(() =>
            {
                string message;
                string before = ConfigInfo.GetPayTicketIni().OverContent + ConfigInfo.CombinSelectedValue() + ConfigInfo.GetSetUpIniChar("Mode");
                ConfigInfo.SetPayTicketIni("谢谢惠顾", new E_PayTicketLimit { PayForName = "一号店" }, out message);
                ConfigInfo.SetPayTicketSetItems(new[] { new M_PayTicketSetItem { Name = "金额", Checked = true } });
                ConfigInfo.SetSetUpIniChar("Mode", 'B');
                return before;
            });

            Assert.True(empty.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("0", empty.Result);
            Assert.Equal("一号店", ConfigInfo.GetPayTicketIni().PrinterShopName);
            Assert.Equal("SMS_AMOUNT", ConfigInfo.CombinSelectedItem());
            Assert.Equal('B', ConfigInfo.GetSetUpIniChar("Mode"));
        }

        [Fact]
        public void PrinterTemplateIsWrittenAndReadBack()
        {
            StartWithShippedConfigData();
            Assert.Null(ConfigInfo.InitTemplatePrinterData());

            ConfigInfo.WriteTemplatePrinterData("{shop}\n{money}");

            Assert.Equal("{shop}\n{money}", ConfigInfo.InitTemplatePrinterData());
        }

        [Fact]
        public void TicketPrintSettingsAreSavedAsXmlFiles()
        {
            string root = Host.Start(Host.NewRoot());
            string folder = Path.Combine(XMLHelper.GetModulePath, "Config", "PrinterSet");
            try
            {
                GlobalStatic.PayTicketSet = new M_TicketSet { OverContent = "欢迎", PrinterShopName = "收款" };
                GlobalStatic.RefundMoenySet = new M_TicketSet { OverContent = "退款", PrinterShopName = "店" };

                Host.Start(root);

                Assert.Equal("欢迎", GlobalStatic.PayTicketSet.OverContent);
                Assert.Equal("收款", GlobalStatic.PayTicketSet.PrinterShopName);
                Assert.Equal("退款", GlobalStatic.RefundMoenySet.OverContent);
                Assert.Null(GlobalStatic.TicketJiaojiebanSet);
            }
            finally
            {
                Directory.Delete(Path.Combine(XMLHelper.GetModulePath, "Config"), true);
            }
        }
    }
}
