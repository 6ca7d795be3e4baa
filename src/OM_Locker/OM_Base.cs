using System;
using System.Data;
using System.Globalization;
using System.Security;
using Microsoft.VisualBasic;
using WELNONO.DAL_WELNONO;
using WELNONOFRW.FRW.TTXMLMessage;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// What the locker business classes share: the message round trip, the store, the lookups and
    /// the UI events that every locker screen sends.
    /// </summary>
    public abstract class OM_Base
    {
        protected class LockerError : Exception
        {
            public LockerError(string StrMessage) : base(StrMessage) { }
        }

        protected static readonly string[] AcctCols = { "BrID", "PrdID", "AcctID", "CusID", "CusBrID", "AcctName", "AcctLevelAdd", "AcctType", "OpeningDt", "TennureMonths", "ExpiryDt", "Size", "SafeID", "CyID", "Remarks", "AccStatus", "Password", "RecStatus", "ModifiedStatus", "ModifiedBy", "ModifiedDate" };
        protected readonly clsWELNONO ObjWELNONO = new clsWELNONO();
        protected readonly clsUIFunctions objUIFunctions = new clsUIFunctions();
        protected readonly clsXMLMessage objXmlMsg = new clsXMLMessage();
        protected Microsoft.VisualBasic.Collection[] ColnEntVar;
        protected DataSet dsFlds;
        protected DataSet db;
        protected string StrSlip;

        //  Unpacks the message, runs the action on the store and packs the reply; an error stores nothing
        protected string[] FnRun(string StrXml, Func<string> FnAction, bool blnSave)
        {
            string StrInErrMsg = "", StrErr = "";
            StrSlip = null;
            objXmlMsg.FuncGetXMLString(StrXml, ref ColnEntVar, ref dsFlds, ref StrInErrMsg, "");
            lock (ObjWELNONO.SyncRoot)
            {
                db = ObjWELNONO.FnLoad();
                string StrText;
                try
                {
                    StrText = FnAction();
                    if (blnSave)
                        ObjWELNONO.FnSave(db);
                }
                catch (LockerError ex)
                {
                    StrText = ex.Message;
                    StrErr = ex.Message;
                }
                string StrReply = objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, "<ERRMSG>" + SecurityElement.Escape(StrErr) + "</ERRMSG>");
                return StrSlip == null ? new[] { StrText, StrReply } : new[] { StrText, StrReply, StrSlip };
            }
        }

        public string[] FnInitPage(string StrXml, bool blnAllowOverride)
        {
            return FnRun(StrXml, () =>
            {
                Set(Ctl, "BusnsDate", Today());
                Set(Ctl, "OprBrID", Ev("evOprBrID"));
                string StrCharges = "";
                foreach (DataRow row in Tbl("LON_tChargeMst", "ChargeId").Rows)
                    StrCharges = StrCharges + (StrCharges == "" ? "" : ",") + Get(row, "ChargeId");
                Set(Ctl, "AcctCharge", StrCharges);
                FnInitDefaults();
                return "";
            }, false);
        }

        protected virtual void FnInitDefaults()
        {
        }

        public string[] FnCallFrmUIEvent(string StrXml, string StrCtlName, string StrEventName, bool blnAllowOverride)
        {
            return FnRun(StrXml, () => FnUIEvent(StrCtlName), false);
        }

        protected virtual string FnUIEvent(string StrCtlName)
        {
            switch (StrCtlName)
            {
                case "TXTBrID":
                    Set(Main, "DBrID", FnDesc("SAM_tBrMst", "BrID", Get(Main, "BrID"), "BrName", "Branch ID"));
                    return "";
                case "LBLPrdID":
                    Set(Main, "DPrdID", FnDesc("SAM_tPrdMst", "PrdID", Get(Main, "PrdID"), "PrdName", "Product ID"));
                    return "";
                case "TXTAcctID":
                    FnFillAcct(FnAcct(FnRequired(Main, "AcctID", "Account ID"), Ev("evScrType") == "A"));
                    if (Main.Table.Columns.Contains("BusnsDt") && Get(Main, "BusnsDt") == "")
                        Set(Main, "BusnsDt", Get(Ctl, "BusnsDate"));
                    return "";
            }
            return "";
        }

        //  ---- the dataset of the message ----
        protected DataRow Main
        {
            get { return (dsFlds.Tables["LCK_tInstEnt"] ?? dsFlds.Tables["LCK_tOperations"]).Rows[0]; }
        }

        protected DataRow Ctl
        {
            get { return dsFlds.Tables["TBLCONTROL"].Rows[0]; }
        }

        protected DataRow Row0(string StrTable)
        {
            return dsFlds.Tables[StrTable] == null ? null : dsFlds.Tables[StrTable].Rows[0];
        }

        protected static string Get(DataRow row, string StrCol)
        {
            return row == null || !row.Table.Columns.Contains(StrCol) ? "" : Convert.ToString(row[StrCol]);
        }

        //  Sets the column where the row has it: a screen's tables hold only the columns it shows
        protected static void Set(DataRow row, string StrCol, object objValue)
        {
            if (row == null || !row.Table.Columns.Contains(StrCol))
                return;
            row[StrCol] = row.Table.Columns[StrCol].DataType == typeof(double) ? (object)Conversion.Val(Convert.ToString(objValue)) : Convert.ToString(objValue);
        }

        protected string Ev(string StrName)
        {
            return objUIFunctions.FnRtnColValue(ColnEntVar, StrName);
        }

        protected void SetEv(string StrName, string StrValue)
        {
            objUIFunctions.FnChangeColValues(ref ColnEntVar, StrName, StrValue, false);
        }

        protected static string FnRequired(DataRow row, string StrCol, string StrCaption)
        {
            string StrValue = Get(row, StrCol).Trim();
            if (StrValue == "")
                throw new LockerError(StrCaption + " is required");
            return StrValue;
        }

        //  ---- the store ----
        protected DataTable Tbl(string StrName, params string[] ArrCols)
        {
            return ObjWELNONO.FnTable(db, StrName, ArrCols);
        }

        protected DataRow FnFind(string StrTable, string StrCol, string StrValue)
        {
            foreach (DataRow row in Tbl(StrTable, StrCol).Rows)
                if (Get(row, StrCol) == StrValue)
                    return row;
            return null;
        }

        //  The description of an entered id; an unknown one is an error
        protected string FnDesc(string StrTable, string StrCol, string StrValue, string StrDescCol, string StrCaption)
        {
            if (StrValue.Trim() == "")
                throw new LockerError(StrCaption + " is required");
            DataRow row = FnFind(StrTable, StrCol, StrValue.Trim());
            if (row == null)
                throw new LockerError("Unknown " + StrCaption + " " + StrValue);
            return Get(row, StrDescCol);
        }

        protected DataRow FnAcct(string StrAcctID, bool blnOpenOnly)
        {
            DataRow acct = FnFind("LCK_tInstEnt", "AcctID", StrAcctID);
            if (acct == null)
                throw new LockerError("No locker account " + StrAcctID);
            if (blnOpenOnly && Get(acct, "AccStatus") == "C")
                throw new LockerError("Locker account " + StrAcctID + " is closed");
            return acct;
        }

        //  The account of the screen's keys: filled in on a view screen, and only an open one on an add screen
        protected DataRow FnScreenAcct()
        {
            DataRow acct = FnAcct(FnRequired(Main, "AcctID", "Account ID"), Ev("evScrType") == "A");
            if (Ev("evScrType") == "V")
                FnFillAcct(acct);
            return acct;
        }

        //  Puts a stored account (or one of its history rows) on the screen, with its status variables
        protected void FnFillAcct(DataRow acct)
        {
            DataRow m = Main, c = Ctl;
            foreach (string StrCol in AcctCols)
                if (StrCol != "Remarks" || m.Table.TableName == "LCK_tInstEnt")
                    Set(m, StrCol, Get(acct, StrCol));
            Set(m, "DBrID", Get(FnFind("SAM_tBrMst", "BrID", Get(acct, "BrID")), "BrName"));
            Set(m, "DPrdID", Get(FnFind("SAM_tPrdMst", "PrdID", Get(acct, "PrdID")), "PrdName"));
            Set(m, "DAcctID", Get(acct, "AcctName"));
            Set(m, "DCusID", Get(FnFind("CUS_tCusMst", "CusID", Get(acct, "CusID")), "CusName"));
            Set(c, "CusBrID", Get(acct, "CusBrID"));
            Set(c, "DCusBrID", Get(FnFind("SAM_tBrMst", "BrID", Get(acct, "CusBrID")), "BrName"));
            Set(c, "PrevStatus", Get(acct, "AccStatus"));
            Set(c, "PrevExpDate", Get(acct, "ExpiryDt"));
            Set(Row0("CUS_tCusMst"), "DOB", Get(FnFind("CUS_tCusMst", "CusID", Get(acct, "CusID")), "DOB"));
            string StrAddress = Get(FnFind("SAM_tAddDetl", "AcctID", Get(acct, "AcctID")) ?? FnFind("SAM_tAddDetl", "CusID", Get(acct, "CusID")), "ADDRESS");
            Set(Row0("SAM_tAddDetl"), "ADDRESS", StrAddress);
            Set(c, "AddressHdn", StrAddress);
            Set(c, "AddressRdOnly", Get(acct, "AcctLevelAdd") == "True" ? "N" : "Y");
            string StrCharges = "";
            foreach (DataRow chg in Tbl("LON_tAcctCharges", "AcctID", "ChargeId").Rows)
                if (Get(chg, "AcctID") == Get(acct, "AcctID"))
                    StrCharges = StrCharges + (StrCharges == "" ? "" : ",") + Get(chg, "ChargeId");
            Set(Row0("LON_tAcctCharges"), "ChargeId", StrCharges);
            SetEv("evRecStatus", Get(acct, "RecStatus"));
            SetEv("evRecModifiedStatus", Get(acct, "ModifiedStatus"));
            SetEv("evModifiedBy", Get(acct, "ModifiedBy"));
            SetEv("evModifiedDate", Get(acct, "ModifiedDate"));
        }

        //  Keeps the account as it is now in the history, then stamps the change
        protected void FnChangeAcct(DataRow acct, string StrModifiedStatus)
        {
            DataTable hist = Tbl("LCK_tInstEntHist", AcctCols);
            Tbl("LCK_tInstEntHist", "HistDate");
            DataRow row = hist.NewRow();
            foreach (string StrCol in AcctCols)
                row[StrCol] = acct[StrCol];
            row["HistDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            hist.Rows.Add(row);
            FnStamp(acct, StrModifiedStatus);
        }

        protected void FnStamp(DataRow acct, string StrModifiedStatus)
        {
            acct["ModifiedStatus"] = StrModifiedStatus;
            acct["ModifiedBy"] = Ev("evUsrId");
            acct["ModifiedDate"] = Today() + " " + DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        protected void FnRemove(string StrTable, string StrAcctID)
        {
            DataTable tbl = Tbl(StrTable, "AcctID");
            for (int i = tbl.Rows.Count - 1; i >= 0; i--)
                if (Get(tbl.Rows[i], "AcctID") == StrAcctID)
                    tbl.Rows.RemoveAt(i);
        }

        protected void FnFreeSafe(string StrAcctID)
        {
            foreach (DataRow safe in Tbl("LCK_tSafeMst", "BrID", "SafeID", "Size", "AcctID").Rows)
                if (Get(safe, "AcctID") == StrAcctID)
                    safe["AcctID"] = "";
        }

        //  ---- dates ----
        protected static string Today()
        {
            return DateTime.Today.ToString(Global_asax.DateFormat, CultureInfo.InvariantCulture);
        }

        protected static DateTime FnDate(string StrDate, string StrCaption)
        {
            DateTime dt;
            if (!DateTime.TryParseExact(StrDate, Global_asax.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                throw new LockerError(StrCaption + " must be a date as " + Global_asax.DateFormat);
            return dt;
        }

        protected static string FnAddMonths(string StrDate, double DblMonths, string StrCaption)
        {
            return FnDate(StrDate, StrCaption).AddMonths((int)DblMonths).ToString(Global_asax.DateFormat, CultureInfo.InvariantCulture);
        }
    }
}
