using System.Data;
using Microsoft.VisualBasic;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// Business class of the locker renewal and closure screens.
    /// </summary>
    public class OM_LCKRenwCls : OM_Base
    {
        public string[] FnSetToDB(string StrXml, string StrAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                DataRow acct = FnScreenAcct();
                string StrAcctID = Get(acct, "AcctID");
                if (Ev("evScrType") == "V")
                    return "";
                string StrStatus = Get(Main, "AccStatus");
                if (StrStatus == "R")
                {
                    double DblMonths = Conversion.Val(Get(Main, "TennureMonths"));
                    if (DblMonths <= 0)
                        throw new LockerError("Period in Months must be above 0");
                    string StrPrevExp = Get(Ctl, "PrevExpDate") != "" ? Get(Ctl, "PrevExpDate") : Get(acct, "ExpiryDt");
                    string StrExpiry = FnAddMonths(StrPrevExp, DblMonths, "Expiry Date");
                    FnChangeAcct(acct, "RENEW");
                    acct["AccStatus"] = "R";
                    acct["TennureMonths"] = DblMonths.ToString();
                    acct["ExpiryDt"] = StrExpiry;
                    acct["Remarks"] = Get(Main, "Remarks");
                    return "Locker account " + StrAcctID + " renewed until " + StrExpiry;
                }
                if (StrStatus == "C")
                {
                    FnChangeAcct(acct, "CLOSE");
                    acct["AccStatus"] = "C";
                    acct["Remarks"] = Get(Main, "Remarks");
                    FnFreeSafe(StrAcctID);
                    return "Locker account " + StrAcctID + " closed";
                }
                throw new LockerError("Choose Renew or Close as the Account Status");
            }, true);
        }
    }
}
