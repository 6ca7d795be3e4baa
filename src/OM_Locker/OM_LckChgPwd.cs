using System.Data;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// Business class of the locker password change screens.
    /// </summary>
    public class OM_LckChgPwd : OM_Base
    {
        public string[] FnSetToDB(string StrXml, string StrAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                string StrAcctID = FnRequired(Main, "AcctID", "Account ID");
                DataRow acct = FnAcct(StrAcctID, Ev("evScrType") == "A");
                if (Ev("evScrType") == "V")
                {
                    FnFillAcct(acct);
                    return "";
                }
                string StrNewPassWord = FnRequired(Ctl, "NewPassWord", "New PassWord");
                FnChangeAcct(acct, "PASSWORD");
                acct["Password"] = StrNewPassWord;
                acct["Remarks"] = Get(Main, "Remarks");
                return "Password of locker account " + StrAcctID + " changed";
            }, true);
        }
    }
}
