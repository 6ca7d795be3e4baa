using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class PasswordTests
    {
        [Fact]
        public async Task ChangedPasswordShowsOnTheViewScreen()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Browser.Open("UL_LckChgPwd_Add.aspx");
            await Locker.Keys(b, acct).GetIt("TXTAcctID");
            Assert.Equal("Asha Menon", b.Value("LBLAcctName"));
            Assert.Equal("O", b.Value("LBLAccStatus"));
            Assert.Equal("15/01/2027", b.Value("LBLExpiryDt"));
            await b.Set("TXTNewPassWord", "tulip-42").Tool("SAVE");
            Assert.Equal("Password of locker account " + acct + " changed", b.Message);

            b = await Browser.Open("UL_LckChgPwd_View.aspx");
            await Locker.Keys(b, acct).GetIt("TXTAcctID");
            Assert.Equal("tulip-42", b.Value("VLBPassword"));
            Assert.Equal("Asha Menon", b.Value("VLBAcctName"));
        }

        [Fact]
        public async Task EmptyNewPasswordIsRefused()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Browser.Open("UL_LckChgPwd_Add.aspx");
            await Locker.Keys(b, acct).GetIt("TXTAcctID");
            await b.Set("TXTNewPassWord", "").Tool("SAVE");
            Assert.Equal("New PassWord is required", b.Message);

            b = await Browser.Open("UL_LckChgPwd_View.aspx");
            await Locker.Keys(b, acct).Tool("VIEW");
            Assert.Equal("", b.Message);
            Assert.Equal("", b.Value("VLBPassword"));
        }
    }
}
