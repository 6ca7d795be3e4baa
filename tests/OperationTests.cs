using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class OperationTests
    {
        //  Records a visit and returns the operation id that the message gives
        private static async Task<Browser> Record(string acct, string inTime, string outTime)
        {
            await Locker.OpenAccount(acct);
            Browser b = await Browser.Open("UL_LckOperations_Add.aspx");
            await Locker.Keys(b, acct).GetIt("TXTAcctID");
            Assert.Equal("Asha Menon", b.Value("DTXTAcctID"));
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), b.Value("TTDBusnsDt_TEXT"));
            Assert.Equal("", b.Value("MULRemarks"));
            await b.Set("CBOOperation", "D").Set("TIMInTime", inTime).Set("TIMOutTime", outTime).Set("MULRemarks", "Deed & copy").Tool("SAVE");
            return b;
        }

        private static async Task<Browser> View(string msg, string action)
        {
            Browser b = await Browser.Open("UL_LckOperations_View.aspx");
            await b.Set("TXTLckOprId", Regex.Match(msg, "operation (\\d+) saved").Groups[1].Value).Tool(action);
            return b;
        }

        [Fact]
        public async Task RecordedOperationIsViewed()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Record(acct, "10:05", "10:40");
            Assert.Matches("^Locker operation \\d+ saved for account " + acct + "$", b.Message);
            Assert.Equal("", b.Value("TXTAcctID"));

            b = await View(b.Message, "VIEW");
            Assert.Equal("", b.Message);
            Assert.Equal(acct, b.Value("TXTAcctID"));
            Assert.Equal("D", b.Value("VLBOperation"));
            Assert.Equal("10:05", b.Value("VLBInTime"));
            Assert.Equal("10:40", b.Value("VLBOutTime"));
            Assert.Equal("Deed & copy", b.Value("MULRemarks"));
        }

        [Fact]
        public async Task PrintOpensTheSlip()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Record(acct, "11:00", "11:15");
            b = await View(b.Message, "PRINT");
            Assert.StartsWith("Slip of locker operation", b.Message);
            Assert.Contains("window.open(", b.Html);
            Assert.Contains("Account: " + acct + " Asha Menon", b.Html);
            Assert.Contains("In Time: 11:00\\nOut Time: 11:15", b.Html);
        }

        [Fact]
        public async Task OutTimeBeforeInTimeIsRefused()
        {
            string acct = Locker.NewAcctID();
            Browser b = await Record(acct, "12:30", "12:10");
            Assert.Equal("Out Time is before In Time", b.Message);
            await b.Set("TIMInTime", "").Tool("SAVE");
            Assert.Equal("In Time is required", b.Message);
        }
    }
}
