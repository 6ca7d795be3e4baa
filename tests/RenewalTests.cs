using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class RenewalTests
    {
        private static async Task<Browser> Fetch(string acct)
        {
            Browser b = await Browser.Open("UL_LCKRenwCls_Add.aspx");
            await Locker.Keys(b, acct).GetIt("TXTAcctID");
            return b;
        }

        private static async Task<Browser> View(string acct)
        {
            Browser b = await Browser.Open("UL_LCKRenwCls_View.aspx");
            await Locker.Keys(b, acct).Tool("VIEW");
            return b;
        }

        [Fact]
        public async Task RenewalExtendsTheExpiryOnBothScreens()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Fetch(acct);
            Assert.Equal("O", b.Value("CBOAccStatus"));
            Assert.Equal("15/01/2027", b.Value("LBLExpiryDt"));
            Assert.Equal("15/01/2027", b.Value("HDNPrevExpDate"));
            await b.Set("CBOAccStatus", "R").Set("TTNTennureMonths", "6").Tool("SAVE");
            Assert.Equal("Locker account " + acct + " renewed until 15/07/2027", b.Message);

            b = await Fetch(acct);
            Assert.Equal("15/07/2027", b.Value("LBLExpiryDt"));
            b = await View(acct);
            Assert.Equal("R", b.Value("VLBAccStatus"));
            Assert.Equal("6", b.Value("VLBTennureMonths"));
            Assert.Equal("15/07/2027", b.Value("VLBExpiryDt"));
        }

        [Fact]
        public async Task ClosedAccountIsShownClosedAndNotRenewed()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Fetch(acct);
            await b.Set("CBOAccStatus", "C").Tool("SAVE");
            Assert.Equal("Locker account " + acct + " closed", b.Message);

            b = await View(acct);
            Assert.Equal("C", b.Value("VLBAccStatus"));
            b = await Fetch(acct);
            Assert.Equal("Locker account " + acct + " is closed", b.Message);
            Assert.False(b.Disabled("TXTAcctID"));
        }

        [Fact]
        public async Task RenewalWithoutTenureIsRefused()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Fetch(acct);
            await b.Set("CBOAccStatus", "R").Set("TTNTennureMonths", "0").Tool("SAVE");
            Assert.Equal("Period in Months must be above 0", b.Message);
            b = await View(acct);
            Assert.Equal("15/01/2027", b.Value("VLBExpiryDt"));
        }
    }
}
