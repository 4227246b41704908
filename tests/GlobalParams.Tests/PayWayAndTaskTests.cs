using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using GlobalParams;
using M_Model;
using Xunit;

namespace GlobalParams.Tests
{
    public class PayWayAndTaskTests
    {
        [Fact]
        public void PayWaysStartWithTheDefaultsAndKeepWhatIsSet()
        {
            string root = Host.Start(Host.NewRoot());

            Assert.Equal(new[] { "PayWaySetting1", "PayWaySetting2", "PayWaySetting3" }, ConfigInfo.GetPayWays);

            ConfigInfo.SetSetUpPayWay("PayWaySetting2", "Card", "银行卡");
            Host.Start(root);

            XmlNode payWay = ConfigInfo.GetSetUpPayWay("PayWaySetting2");
            Assert.Equal("Card", payWay.InnerText);
            Assert.Equal("银行卡", payWay.Attributes["name"].Value);
            Assert.Equal("葫芦到账", payWay.Attributes["orderfiledName"].Value);
            Assert.Equal(3, ConfigInfo.GetPayWays.Length);
            Assert.Null(ConfigInfo.GetSetUpPayWay("PayWaySetting9"));
        }

        [Fact]
        public void ReconciliationTasksComeBackAfterRestart()
        {
            string root = Host.Start(Host.NewRoot());
            List<M_ClearTable> tasks = new List<M_ClearTable>
            {
                new M_ClearTable { Index = 3, TimeSpan = 200, Way = 2, Step = 4, KeyGroup = new M_HotKey(Keys.Control, "V"), Location = new Point(15, 25), EnableHuitian = true },
                new M_ClearTable { Index = 4, TimeSpan = 50, Way = 1, Step = 1, KeyGroup = new M_HotKey(Keys.None, "Return"), EnableHuitian = false }
            };
            GlobalStatic.ClearTableWeChat = tasks;
            ConfigInfo.SetSetClearTable(tasks.GetRange(1, 1), "ClearTableZhifubao");

            Host.Start(root);

            Assert.Equal(2, GlobalStatic.ClearTableWeChat.Count);
            M_ClearTable first = GlobalStatic.ClearTableWeChat[0];
            Assert.Equal(new object[] { 3, 200, 2, 4, true }, new object[] { first.Index, first.TimeSpan, first.Way, first.Step, first.EnableHuitian });
            Assert.Equal(Keys.Control, first.KeyGroup.RealKeyModifier);
            Assert.Equal(Keys.V, first.KeyGroup.Key);
            Assert.Equal(new Point(15, 25), first.Location);
            Assert.Null(GlobalStatic.ClearTableWeChat[1].Location);
            Assert.False(GlobalStatic.ClearTableWeChat[1].EnableHuitian);
            Assert.Equal(4, Assert.Single(GlobalStatic.ClearTableZhifubao).Index);
            Assert.Empty(GlobalStatic.ClearTablesTongyong);
        }

        [Fact]
        public void TaskAttributesMissingFromTheFileGetDefaults()
        {
            string root = Host.NewRoot();
            Host.WriteSetupFile(Host.SetupFile(root),
                "<ClearTableYunshanfu><MyNode /><MyNode TimeSpan='x' Step='y' Location='5_6' EnableHuitian='' /></ClearTableYunshanfu>");

            Host.Start(root);

            List<M_ClearTable> tasks = ConfigInfo.GetClearTable("ClearTableYunshanfu");
            Assert.Equal(new object[] { 1, 100, 0, 0, false, null }, new object[] { tasks[0].Index, tasks[0].TimeSpan, tasks[0].Way, tasks[0].Step, tasks[0].EnableHuitian, tasks[0].Location });
            Assert.Equal(new object[] { 10, 1, true, new Point(5, 6) }, new object[] { tasks[1].TimeSpan, tasks[1].Step, tasks[1].EnableHuitian, tasks[1].Location });
        }
    }
}
