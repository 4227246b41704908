using GlobalParams;
using Xunit;

namespace GlobalParams.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginDataComesBackAtTheNextStart()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.IsRecordPWD = true;
            GlobalStatic.UserName = "cashier1";
            GlobalStatic.UserPwd = "secret";
            Assert.Equal("cashier1", GlobalStatic.CurrentUser.UserName);
            Assert.Equal("secret", GlobalStatic.CurrentUser.Password);

            Host.Start(root);

            Assert.Equal("cashier1", GlobalStatic.UserName);
            Assert.Equal("secret", GlobalStatic.UserPwd);
            Assert.True(GlobalStatic.IsRecordPWD);
        }

        [Fact]
        public void PasswordIsSavedOnlyWhenRecordedOrForTheBackOffice()
        {
            string root = Host.Start(Host.NewRoot());
            GlobalStatic.IsRecordPWD = true;
            GlobalStatic.UserPwd = "first";
            GlobalStatic.IsRecordPWD = false;
            GlobalStatic.UserPwd = "second";

            Host.Start(root);
            Assert.Equal("", ConfigInfo.GetSetUpIni("UserPwd"));

            GlobalStatic.LoginType = 1;
            GlobalStatic.UserPwd = "third";
            Host.Start(root);
            Assert.Equal("third", GlobalStatic.UserPwd);
        }

        [Fact]
        public void PayingNeedsALoginAndAStore()
        {
            Host.Start(Host.NewRoot());
            Assert.False(GlobalStatic.IsCanPayAndShow);

            GlobalStatic.IsLogin = true;
            Assert.False(GlobalStatic.IsCanPayAndShow);

            GlobalStatic.IsSelectedStore = true;
            Assert.True(GlobalStatic.IsCanPayAndShow);
        }
    }
}
