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
                DataRow acct = FnScreenAcct();
                string StrAcctID = Get(acct, "AcctID");
                if (Ev("evScrType") == "V")
                    return "";
                string StrNewPassWord = FnRequired(Ctl, "NewPassWord", "New PassWord");
                FnChangeAcct(acct, "PASSWORD");
                acct["Password"] = StrNewPassWord;
                acct["Remarks"] = Get(Main, "Remarks");
                return "Password of locker account " + StrAcctID + " changed";
            }, true);
        }
    }
}
