using System;
using System.Threading.Tasks;
using Xunit;

namespace WELNONO.Tests
{
    public class ScreenTests
    {
        [Theory]
        [InlineData("UL_Lck_AcctCreation_Add", "Locker Account Creation")]
        [InlineData("UL_Lck_AcctCreation_View", "Locker Account Creation")]
        [InlineData("UL_LCKRenwCls_Add", "Locker Renewal/Closure")]
        [InlineData("UL_LCKRenwCls_View", "Locker Renewal/Closure")]
        [InlineData("UL_LckChgPwd_Add", "Locker PassWord Change")]
        [InlineData("UL_LckChgPwd_View", "Locker PassWord Change")]
        [InlineData("UL_LckOperations_Add", "Locker Operation Details")]
        [InlineData("UL_LckOperations_View", "Locker Operation Details")]
        public async Task EachScreenOpensWithItsCaptionAndKeysOpen(string page, string caption)
        {
            Browser b = await Browser.Open(page + ".aspx");
            Assert.Contains("<h3>", b.Html);
            Assert.Contains(caption, b.Html);
            Assert.False(b.Disabled("TXTAcctID"));
            Assert.True(b.Disabled("MULRemarks"));
        }

        [Fact]
        public async Task ScreenShowsTodayAsBusinessDate()
        {
            Browser b = await Browser.Open("UL_LckOperations_Add.aspx");
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), b.Value("HDNBusnsDate"));
        }

        [Fact]
        public async Task BranchIdShowsTheBranchName()
        {
            Browser b = await Browser.Open("UL_LCKRenwCls_Add.aspx");
            await b.Set("TXTBrID", "002").GetIt("TXTBrID");
            Assert.Equal("Market Road Branch", b.Value("DTXTBrID"));
            await b.Set("LBLPrdID", "LCK").GetIt("LBLPrdID");
            Assert.Equal("Safe Deposit Locker", b.Value("DLBLPrdID"));
        }

        [Fact]
        public async Task UnknownBranchIdIsAnErrorAndLeavesTheKeysOpen()
        {
            Browser b = await Browser.Open("UL_Lck_AcctCreation_Add.aspx");
            await b.Set("TXTBrID", "999").GetIt("TXTBrID");
            Assert.Equal("Unknown Branch ID 999", b.Message);
            Assert.Equal("", b.Value("DTXTBrID"));
            Assert.False(b.Disabled("TXTBrID"));
            Assert.False(b.Disabled("TXTAcctID"));
        }
    }
}
