using System;
using System.Threading;
using System.Threading.Tasks;

// The tests share one store and its safes, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WELNONO.Tests
{
    /// <summary>
    /// Steps that several tests take on the account creation screen.
    /// </summary>
    public static class Locker
    {
        private static int count;

        public static string NewAcctID()
        {
            return "T" + Interlocked.Increment(ref count) + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        //  A screen in the mode given, with the account's keys entered and fetched
        public static async Task<Browser> Fetch(string mode, string acct)
        {
            Browser b = await Browser.Open("UL_Lck_AcctCreation_Add.aspx?MID=LCK01");
            await b.Tool(mode);
            await b.Set("TXTBrID", "001").Set("LBLPrdID", "LCK").Set("TXTAcctID", acct).GetIt("TXTAcctID");
            return b;
        }

        //  ADD with every field filled (opened 15/01/2026 for 12 months), then SAVE unless a test saves itself
        public static async Task<Browser> OpenAccount(string acct, bool save = true)
        {
            Browser b = await Fetch("ADD", acct);
            await b.Set("TXTCusID", "C001").GetIt("TXTCusID");
            await b.Set("TXTSize", "S").GetIt("TXTSize");
            b.Set("CBOAcctType", "S").Set("TTDOpeningDt", "15/01/2026").Set("TTNTennureMonths", "12").Set("CBOCyID", "INR")
                .Check("CKLChargeId$0", true).Set("MULRemarks", "Keys & papers");
            if (save)
            {
                await b.Tool("SAVE");
                Xunit.Assert.Equal("Locker account " + acct + " saved, awaiting authorisation", b.Message);
            }
            return b;
        }

        //  A screen other than account creation with the account's keys entered
        public static Browser Keys(Browser b, string acct)
        {
            return b.Set("TXTBrID", "001").Set("LBLPrdID", "LCK").Set("TXTAcctID", acct);
        }
    }
}
