using System;
using System.Data;
using Microsoft.VisualBasic;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// Business class of the locker account creation and view screens.
    /// </summary>
    public class OM_AcctCreation : OM_Base
    {
        protected override void FnInitDefaults()
        {
            if (Ev("evScrType") == "A")
                Set(Main, "OpeningDt", Today());
        }

        protected override string FnUIEvent(string StrCtlName)
        {
            DataRow m = Main, c = Ctl;
            switch (StrCtlName)
            {
                case "TXTAcctID":
                    if (Ev("evScrType") == "V")
                        return base.FnUIEvent(StrCtlName);
                    string StrAcctID = FnRequired(m, "AcctID", "Account ID");
                    if (FnFind("LCK_tInstEnt", "AcctID", StrAcctID) != null)
                        throw new LockerError("Account ID " + StrAcctID + " is taken");
                    return "";
                case "TXTCusBrID":
                    Set(c, "DCusBrID", FnDesc("SAM_tBrMst", "BrID", Get(c, "CusBrID"), "BrName", "Customer Branch ID"));
                    return "";
                case "TXTCusID":
                    Set(m, "DCusID", "");
                    string StrCusName = FnDesc("CUS_tCusMst", "CusID", Get(m, "CusID"), "CusName", "Customer/Folio NO");
                    DataRow cus = FnFind("CUS_tCusMst", "CusID", Get(m, "CusID").Trim());
                    Set(m, "DCusID", StrCusName);
                    Set(m, "AcctName", StrCusName);
                    Set(Row0("CUS_tCusMst"), "DOB", Get(cus, "DOB"));
                    Set(c, "CusBrID", Get(cus, "CusBrID"));
                    Set(c, "DCusBrID", Get(FnFind("SAM_tBrMst", "BrID", Get(cus, "CusBrID")), "BrName"));
                    return FnAddress();
                case "TXTSize":
                    Set(m, "SafeID", "");
                    string StrSize = FnRequired(m, "Size", "Size");
                    foreach (DataRow safe in Tbl("LCK_tSafeMst", "BrID", "SafeID", "Size", "AcctID").Rows)
                        if (Get(safe, "BrID") == Get(m, "BrID") && Get(safe, "Size") == StrSize && Get(safe, "AcctID") == "")
                        {
                            Set(m, "SafeID", Get(safe, "SafeID"));
                            return "Safe " + Get(safe, "SafeID");
                        }
                    throw new LockerError("No free safe of size " + StrSize + " at branch " + Get(m, "BrID"));
                case "TTDOpeningDt":
                case "TTNTennureMonths":
                    Set(m, "ExpiryDt", "");
                    if (Get(m, "OpeningDt") != "" && Conversion.Val(Get(m, "TennureMonths")) > 0)
                        Set(m, "ExpiryDt", FnAddMonths(Get(m, "OpeningDt"), Conversion.Val(Get(m, "TennureMonths")), "Date of Opening"));
                    return "";
                case "CHKAcctLevelAdd":
                case "ADDADDRESS":
                    return FnAddress();
            }
            return base.FnUIEvent(StrCtlName);
        }

        //  The customer's address, read-only, unless the account has an address of its own
        private string FnAddress()
        {
            DataRow c = Ctl, adr = Row0("SAM_tAddDetl");
            if (Get(Main, "AcctLevelAdd") == "True")
            {
                Set(c, "AddressRdOnly", "N");
                return Get(adr, "ADDRESS") == "" ? "" : "Address: " + Get(adr, "ADDRESS");
            }
            Set(c, "AddressRdOnly", "Y");
            string StrAddress = Get(FnFind("SAM_tAddDetl", "CusID", Get(Main, "CusID").Trim()), "ADDRESS");
            Set(adr, "ADDRESS", StrAddress);
            Set(c, "AddressHdn", StrAddress);
            return StrAddress == "" ? "" : "Address: " + StrAddress;
        }

        public string[] FnFetchFrmDB(string StrXml, bool blnAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                string StrMode = Get(Ctl, "ScrMVal");
                DataRow acct = FnAcct(FnRequired(Main, "AcctID", "Account ID"), false);
                if (StrMode == "AUTHORISE" && Get(acct, "RecStatus") != "U")
                    throw new LockerError("Locker account " + Get(acct, "AcctID") + " has nothing unauthorised");
                if (StrMode == "DRAFT" && Get(acct, "RecStatus") != "D")
                    throw new LockerError("Locker account " + Get(acct, "AcctID") + " has no draft");
                if (StrMode == "HISTORY")
                {
                    DataRow hist = null;
                    foreach (DataRow row in Tbl("LCK_tInstEntHist", "AcctID").Rows)
                        if (Get(row, "AcctID") == Get(acct, "AcctID"))
                            hist = row;
                    if (hist == null)
                        throw new LockerError("Locker account " + Get(acct, "AcctID") + " has no history");
                    acct = hist;
                }
                FnFillAcct(acct);
                return "";
            }, false);
        }

        public string[] FnSetToDB(string StrXml, string StrAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                string StrMode = Get(Ctl, "ScrMVal"), StrAction = Ev("evAction");
                string StrAcctID = FnRequired(Main, "AcctID", "Account ID");
                DataRow acct = FnFind("LCK_tInstEnt", "AcctID", StrAcctID);
                if (Ev("evScrType") == "V" || StrAction == "PRINT")
                {
                    FnFillAcct(FnAcct(StrAcctID, false));
                    return StrAction == "PRINT" ? "Report of locker account " + StrAcctID : "";
                }
                bool blnDraft = StrAction == "SAVEDRAFT";
                if (StrMode == "AUTHORISE")
                {
                    if (Get(FnAcct(StrAcctID, false), "RecStatus") != "U")
                        throw new LockerError("Locker account " + StrAcctID + " has nothing unauthorised");
                    FnChangeAcct(acct, "AUTHORISE");
                    acct["RecStatus"] = "A";
                    return "Locker account " + StrAcctID + " authorised";
                }
                if (StrMode == "ADD")
                {
                    if (acct != null)
                        throw new LockerError("Account ID " + StrAcctID + " is taken");
                    FnValidate(blnDraft);
                    acct = Tbl("LCK_tInstEnt", AcctCols).NewRow();
                    acct["AccStatus"] = "O";
                    acct["Password"] = "";
                    acct.Table.Rows.Add(acct);
                    FnStamp(acct, "ADD");
                }
                else if (StrMode == "MODIFY" || StrMode == "DRAFT")
                {
                    if (StrMode == "DRAFT" && Get(FnAcct(StrAcctID, false), "RecStatus") != "D")
                        throw new LockerError("Locker account " + StrAcctID + " has no draft");
                    FnValidate(blnDraft);
                    FnChangeAcct(FnAcct(StrAcctID, true), "MODIFY");
                }
                else
                    throw new LockerError("Choose a mode first");
                FnStore(acct);
                acct["RecStatus"] = blnDraft ? "D" : "U";
                return "Locker account " + StrAcctID + (blnDraft ? " saved as draft" : " saved, awaiting authorisation");
            }, true);
        }

        public string[] FnDeleteFrmDB(string StrXml, bool blnAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                string StrAcctID = FnRequired(Main, "AcctID", "Account ID");
                DataRow acct = FnAcct(StrAcctID, false);
                FnChangeAcct(acct, "DELETE");
                FnFreeSafe(StrAcctID);
                FnRemove("LON_tAcctCharges", StrAcctID);
                FnRemove("SAM_tAddDetl", StrAcctID);
                acct.Table.Rows.Remove(acct);
                return "Locker account " + StrAcctID + " deleted";
            }, true);
        }

        //  A draft needs its keys only; a saved account needs every field, known ids and a free safe
        private void FnValidate(bool blnDraft)
        {
            DataRow m = Main;
            FnDesc("SAM_tBrMst", "BrID", Get(m, "BrID"), "BrName", "Branch ID");
            FnDesc("SAM_tPrdMst", "PrdID", Get(m, "PrdID"), "PrdName", "Product ID");
            if (blnDraft)
                return;
            FnDesc("CUS_tCusMst", "CusID", Get(m, "CusID"), "CusName", "Customer/Folio NO");
            FnRequired(m, "AcctType", "Account Type");
            FnDate(FnRequired(m, "OpeningDt", "Date of Opening"), "Date of Opening");
            if (Conversion.Val(Get(m, "TennureMonths")) <= 0)
                throw new LockerError("Period in Months must be above 0");
            FnRequired(m, "Size", "Size");
            DataRow safe = FnFind("LCK_tSafeMst", "SafeID", FnRequired(m, "SafeID", "Safe ID"));
            if (safe == null || (Get(safe, "AcctID") != "" && Get(safe, "AcctID") != Get(m, "AcctID")))
                throw new LockerError("Safe " + Get(m, "SafeID") + " is not free");
            FnRequired(m, "CyID", "Currency");
        }

        //  Copies the screen into the stored account, its safe, charges and account-level address
        private void FnStore(DataRow acct)
        {
            DataRow m = Main;
            string StrAcctID = Get(m, "AcctID");
            foreach (string StrCol in new[] { "BrID", "PrdID", "AcctID", "CusID", "AcctName", "AcctLevelAdd", "AcctType", "OpeningDt", "Size", "SafeID", "CyID", "Remarks" })
                acct[StrCol] = Get(m, StrCol).Trim();
            acct["CusBrID"] = Get(Ctl, "CusBrID");
            acct["TennureMonths"] = Conversion.Val(Get(m, "TennureMonths")).ToString();
            acct["ExpiryDt"] = Get(m, "OpeningDt") != "" && Conversion.Val(Get(m, "TennureMonths")) > 0 ? FnAddMonths(Get(m, "OpeningDt"), Conversion.Val(Get(m, "TennureMonths")), "Date of Opening") : "";
            FnFreeSafe(StrAcctID);
            DataRow safe = FnFind("LCK_tSafeMst", "SafeID", Get(m, "SafeID"));
            if (safe != null)
                safe["AcctID"] = StrAcctID;
            DataTable chg = Tbl("LON_tAcctCharges", "AcctID", "ChargeId");
            FnRemove("LON_tAcctCharges", StrAcctID);
            foreach (string StrCharge in Get(Row0("LON_tAcctCharges"), "ChargeId").Split(','))
                if (StrCharge != "")
                {
                    DataRow row = chg.NewRow();
                    row["AcctID"] = StrAcctID;
                    row["ChargeId"] = StrCharge;
                    chg.Rows.Add(row);
                }
            DataTable adr = Tbl("SAM_tAddDetl", "CusID", "AcctID", "ADDRESS");
            FnRemove("SAM_tAddDetl", StrAcctID);
            if (Get(m, "AcctLevelAdd") == "True")
            {
                DataRow row = adr.NewRow();
                row["CusID"] = "";
                row["AcctID"] = StrAcctID;
                row["ADDRESS"] = Get(Row0("SAM_tAddDetl"), "ADDRESS");
                adr.Rows.Add(row);
            }
        }
    }
}
