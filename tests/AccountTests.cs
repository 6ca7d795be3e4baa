using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class AccountTests
    {
        [Fact]
        public async Task OpenedAccountIsFoundUnauthorisedWithItsExpiry()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Locker.OpenAccount(acct);
            Assert.Equal("Locker account " + acct + " saved, awaiting authorisation", b.Message);
            Assert.Equal("", b.Value("TXTAcctID"));

            b = await Locker.Fetch("AUTHORISE", acct);
            Assert.Equal("", b.Message);
            Assert.Equal("U", b.Value("sbRecStatus"));
            Assert.Equal("Asha Menon", b.Value("LBLAcctName"));
            Assert.Equal("15/01/2027", b.Value("LBLExpiryDt"));
            Assert.StartsWith("S-", b.Value("HDNSafeID"));
            Assert.Equal("Keys & papers", b.Value("MULRemarks"));
            Assert.Contains("checked=\"checked\" value=\"RENT\"", b.Html);
            Assert.True(b.Disabled("LBLAcctName"));
            Assert.True(b.Disabled("TXTAcctID"));
        }
    
        [Fact]
        public async Task AuthorisedAccountCannotBeAuthorisedAgain()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("AUTHORISE", acct);
            await b.Tool("SAVE");
            Assert.Equal("Locker account " + acct + " authorised", b.Message);

            b = await Locker.Fetch("VIEW", acct);
            Assert.Equal("A", b.Value("sbRecStatus"));
            Assert.Equal("AUTHORISE", b.Value("sbRecModifiedStatus"));
            Assert.Equal("TELLER1", b.Value("sbModifiedBy"));

            b = await Locker.Fetch("AUTHORISE", acct);
            Assert.Equal("Locker account " + acct + " has nothing unauthorised", b.Message);
            Assert.False(b.Disabled("TXTAcctID"));
        }

        [Fact]
        public async Task ModifiedAccountKeepsItsOldValuesInHistory()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("MODIFY", acct);
            Assert.False(b.Disabled("LBLAcctName"));
            await b.Set("LBLAcctName", "Asha and Ravi").Set("TTNTennureMonths", "24").Tool("SAVE");
            Assert.Equal("Locker account " + acct + " saved, awaiting authorisation", b.Message);

            b = await Locker.Fetch("VIEW", acct);
            Assert.Equal("Asha and Ravi", b.Value("LBLAcctName"));
            Assert.Equal("15/01/2028", b.Value("LBLExpiryDt"));
            b = await Locker.Fetch("HISTORY", acct);
            Assert.Equal("Asha Menon", b.Value("LBLAcctName"));
            Assert.Equal("15/01/2027", b.Value("LBLExpiryDt"));
            Assert.True(b.Disabled("LBLAcctName"));
        }

        [Fact]
        public async Task DraftIsSavedAndFetchedAsDraft()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Locker.Fetch("ADD", acct);
            await b.Set("TXTCusID", "C002").GetIt("TXTCusID");
            await b.Tool("SAVEDRAFT");
            Assert.Equal("Locker account " + acct + " saved as draft", b.Message);

            b = await Locker.Fetch("DRAFT", acct);
            Assert.Equal("D", b.Value("sbRecStatus"));
            Assert.Equal("Ravi Kumar", b.Value("LBLAcctName"));
            Assert.False(b.Disabled("LBLAcctName"));
            b = await Locker.Fetch("AUTHORISE", acct);
            Assert.Equal("Locker account " + acct + " has nothing unauthorised", b.Message);
        }

        [Fact]
        public async Task DeletedAccountIsGoneAndItsSafeFree()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Locker.OpenAccount(acct, false);
            await b.Set("TXTSize", "L").GetIt("TXTSize");
            string safe = b.Value("HDNSafeID");
            await b.Tool("SAVE");
            b = await Locker.Fetch("DELETE", acct);
            Assert.True(b.Disabled("LBLAcctName"));
            await b.Tool("SAVE");
            Assert.Equal("Locker account " + acct + " deleted", b.Message);

            b = await Locker.Fetch("VIEW", acct);
            Assert.Equal("No locker account " + acct, b.Message);
            b = await Locker.OpenAccount(Locker.NewAcctID(), false);
            await b.Set("TXTSize", "L").GetIt("TXTSize");
            Assert.Equal(safe, b.Value("HDNSafeID"));
        }

        [Fact]
        public async Task ViewScreenShowsTheAccount()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Browser.Open("UL_Lck_AcctCreation_View.aspx");
            await Locker.Keys(b, acct).Tool("VIEW");
            Assert.Equal("", b.Message);
            Assert.Equal("C001", b.Value("VLBCusID"));
            Assert.Equal("Asha Menon", b.Value("VLBAcctName"));
            Assert.Equal("15/01/2027", b.Value("VLBExpiryDt"));
            Assert.Equal("RENT", b.Value("VLBChargeId"));
            Assert.Equal("Keys & papers", b.Value("MULRemarks"));
            Assert.Equal("U", b.Value("sbRecStatus"));
        }

        [Fact]
        public async Task SaveWithoutCustomerIsRefusedAndStoresNothing()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Locker.OpenAccount(acct, false);
            await b.Set("TXTCusID", "").Tool("SAVE");
            Assert.Equal("Customer/Folio NO is required", b.Message);
            Assert.Equal(acct, b.Value("TXTAcctID"));

            b = await Locker.Fetch("VIEW", acct);
            Assert.Equal("No locker account " + acct, b.Message);
        }

        [Fact]
        public async Task AddWithATakenAccountIdIsRefused()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("ADD", acct);
            Assert.Equal("Account ID " + acct + " is taken", b.Message);
            Assert.False(b.Disabled("TXTAcctID"));
            Assert.True(b.Disabled("LBLAcctName"));
        }
    }
}
