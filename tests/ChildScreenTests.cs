using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class ChildScreenTests
    {
        [Fact]
        public async Task ChildMenuOpensAChildScreenOnTheAccount()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("VIEW", acct);
            await b.Post("btnChildMnu");
            foreach (string page in new[] { "UL_LCKRenwCls_Add", "UL_LckChgPwd_Add", "UL_LckOperations_Add", "UL_Lck_AcctCreation_View", "UL_LCKRenwCls_View", "UL_LckChgPwd_View", "UL_LckOperations_View" })
                Assert.Matches("<a href=\"" + page + ".aspx\\?MID=LCK0\\d&amp;PRFX=\\w+\">", b.Html);

            await b.Get(WebUtility.HtmlDecode(Regex.Match(b.Html, "<a href=\"(UL_LckChgPwd_Add[^\"]*)\"").Groups[1].Value));
            Assert.Equal(acct, b.Value("TXTAcctID"));
            Assert.Equal("Asha Menon", b.Value("LBLAcctName"));
            Assert.True(b.Disabled("TXTAcctID"));

            b = await Browser.Open("UL_Lck_AcctCreation_Add.aspx");
            await b.Post("btnChildMnu");
            Assert.DoesNotContain("<a href=", b.Html);
        }

        [Fact]
        public async Task AccountLevelAddressIsSavedAndFetched()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Locker.OpenAccount(acct, false);
            Assert.Equal("Y", b.Value("HDNAddressRdOnly"));
            Assert.Equal("12 Lake View, Kochi", b.Value("HDNAddressHdn"));
            await b.Check("CHKAcctLevelAdd", true).GetIt("CHKAcctLevelAdd");
            Assert.Equal("N", b.Value("HDNAddressRdOnly"));
            await b.Set("HDNAddressHdn", "7 Hill Road, Munnar").Post("btnGHUHidden");
            Assert.Equal("Address: 7 Hill Road, Munnar", b.Message);
            await b.Tool("SAVE");

            b = await Locker.Fetch("MODIFY", acct);
            Assert.Contains("id=\"CHKAcctLevelAdd\" type=\"checkbox\" name=\"CHKAcctLevelAdd\" checked=\"checked\"", b.Html);
            Assert.Equal("7 Hill Road, Munnar", b.Value("HDNAddressHdn"));
            await b.Check("CHKAcctLevelAdd", false).GetIt("CHKAcctLevelAdd");
            Assert.Equal("Y", b.Value("HDNAddressRdOnly"));
            Assert.Equal("12 Lake View, Kochi", b.Value("HDNAddressHdn"));
        }

        [Fact]
        public async Task PrintOpensTheViewScreenAsTheReport()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("VIEW", acct);
            await b.Tool("PRINT");
            Assert.Equal("Report of locker account " + acct, b.Message);
            string report = Regex.Match(b.Html, "window.open\\('(UL_Lck_AcctCreation_View.aspx\\?MID=LCK01&PRFX=\\w+)'").Groups[1].Value;
            Assert.NotEqual("", report);

            await b.Get(report);
            Assert.Equal(acct, b.Value("TXTAcctID"));
            Assert.Equal("Asha Menon", b.Value("VLBAcctName"));
            Assert.Equal("15/01/2027", b.Value("VLBExpiryDt"));
        }
    
        [Fact]
        public async Task ParentOpensTheViewScreenAndCloseStartsAgain()
        {
            string acct = Locker.NewAcctID();
            await Locker.OpenAccount(acct);
            Browser b = await Locker.Fetch("VIEW", acct);
            await b.Post("btnChildMnu");
            await b.Post("BtnParent");
            Assert.Equal(acct, b.Value("TXTAcctID"));
            Assert.Equal("Asha Menon", b.Value("VLBAcctName"));

            b = await Locker.Fetch("VIEW", acct);
            await b.Post("btnChildMnu");
            string prfx = Regex.Match(b.Value("HdnPageQryStrVal"), "~(\\w+)").Groups[1].Value;
            await b.Post("BtnClose");
            Assert.Equal("", b.Value("TXTAcctID"));
            Assert.DoesNotContain(prfx, b.Value("HdnPageQryStrVal"));
            await b.Get("UL_LckChgPwd_Add.aspx?MID=LCK03&PRFX=" + prfx);
            Assert.Equal("", b.Value("TXTAcctID"));
        }
    }
}
