using System;
using System.Data;
using System.Globalization;
using System.Web;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// Business class of the locker operation screens: the visits to a locker and their slips.
    /// </summary>
    public class OM_LckOperations : OM_Base
    {
        private static readonly string[] OprCols = { "BrID", "PrdID", "AcctID", "LckOprId", "BusnsDt", "Operation", "InTime", "OutTime", "Remarks", "ModifiedBy", "ModifiedDate" };

        protected override string FnUIEvent(string StrCtlName)
        {
            if (StrCtlName == "TXTLckOprId")
            {
                FnFillOpr();
                return "";
            }
            return base.FnUIEvent(StrCtlName);
        }

        public string[] FnSetToDB(string StrXml, string StrAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                DataRow m = Main;
                if (Ev("evScrType") == "V")
                {
                    DataRow opr = FnFillOpr();
                    if (Ev("evAction") != "PRINT")
                        return "";
                    StrSlip = "Locker Operation Slip\nOperation ID: " + Get(opr, "LckOprId") + "\nAccount: " + Get(opr, "AcctID") + " " + Get(m, "DAcctID")
                        + "\nBranch: " + Get(opr, "BrID") + " " + Get(m, "DBrID") + "\nDate: " + Get(opr, "BusnsDt") + "\nOperation: " + Get(opr, "Operation")
                        + "\nIn Time: " + Get(opr, "InTime") + "\nOut Time: " + Get(opr, "OutTime") + "\nRemarks: " + HttpUtility.HtmlDecode(Get(opr, "Remarks"));
                    return "Slip of locker operation " + Get(opr, "LckOprId");
                }
                DataRow acct = FnAcct(FnRequired(m, "AcctID", "Account ID"), true);
                FnRequired(m, "Operation", "Operation");
                FnDate(FnRequired(m, "BusnsDt", "Operation Date"), "Operation Date");
                TimeSpan tsIn = FnTime(FnRequired(m, "InTime", "In Time"), "In Time");
                if (Get(m, "OutTime").Trim() != "" && FnTime(Get(m, "OutTime"), "Out Time") < tsIn)
                    throw new LockerError("Out Time is before In Time");
                DataTable tbl = Tbl("LCK_tOperations", OprCols);
                int IntId = 0;
                foreach (DataRow row in tbl.Rows)
                    IntId = Math.Max(IntId, int.Parse(Get(row, "LckOprId")));
                DataRow oprNew = tbl.NewRow();
                foreach (string StrCol in new[] { "PrdID", "BusnsDt", "Operation", "InTime", "OutTime", "Remarks" })
                    oprNew[StrCol] = Get(m, StrCol).Trim();
                oprNew["BrID"] = Get(acct, "BrID");
                oprNew["AcctID"] = Get(acct, "AcctID");
                oprNew["LckOprId"] = (IntId + 1).ToString();
                oprNew["ModifiedBy"] = Ev("evUsrId");
                oprNew["ModifiedDate"] = Today();
                tbl.Rows.Add(oprNew);
                Set(m, "LckOprId", oprNew["LckOprId"]);
                return "Locker operation " + oprNew["LckOprId"] + " saved for account " + Get(acct, "AcctID");
            }, true);
        }

        private DataRow FnFillOpr()
        {
            DataRow m = Main;
            DataRow opr = FnFind("LCK_tOperations", "LckOprId", FnRequired(m, "LckOprId", "Locker Operation ID"));
            if (opr == null)
                throw new LockerError("No locker operation " + Get(m, "LckOprId"));
            foreach (string StrCol in OprCols)
                Set(m, StrCol, Get(opr, StrCol));
            Set(m, "DBrID", Get(FnFind("SAM_tBrMst", "BrID", Get(opr, "BrID")), "BrName"));
            Set(m, "DPrdID", Get(FnFind("SAM_tPrdMst", "PrdID", Get(opr, "PrdID")), "PrdName"));
            Set(m, "DAcctID", Get(FnFind("LCK_tInstEnt", "AcctID", Get(opr, "AcctID")), "AcctName"));
            return opr;
        }

        private static TimeSpan FnTime(string StrTime, string StrCaption)
        {
            DateTime dt;
            if (!DateTime.TryParseExact(StrTime.Trim(), new[] { "HH:mm", "H:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                throw new LockerError(StrCaption + " must be a time as HH:mm");
            return dt.TimeOfDay;
        }
    }
}
