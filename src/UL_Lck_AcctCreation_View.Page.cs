using System;
using System.Data;
using System.Xml;
using Microsoft.VisualBasic;
using WELNONO.OM_Locker;

namespace WELNONO
{
    public partial class UL_Lck_AcctCreation_View
    {
        private DataSet dsFlds;
        private Collection[] ColnEntVar;
        private WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage objXmlMsg = new WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage();
        private OM_AcctCreation objOMan = new OM_AcctCreation();
        private WELNONOFRW.FRW.TTDeveloper.Encoder objEncoder = new WELNONOFRW.FRW.TTDeveloper.Encoder();
        private clsUIFunctions objUIFunctions = new clsUIFunctions();
        private string StrSeperator;
        private string StrErrMsg = "<ERRMSG></ERRMSG>";
        private string StrRtnErrMsg;
        private string StrDetXmlSchema;
        private bool blnAllowOverride = false;
        private bool IsChildPage;

        protected void Page_Load(object sender, EventArgs e)
        {
            StrSeperator = objUIFunctions.FnGetDelimiter("GetIt");
            objTdll = new WELNONOFRW.FRW.TTDeveloper.StrManip();
            strlang = Convert.ToString(Session["evLang"]);
            FnInitDataset();
            StrDetXmlSchema = dsFlds.GetXmlSchema();
            if (IsPostBack)
            {
                ColnEntVar = (Collection[])Session[FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_Lck_AcctCreation_View"];
                IsChildPage = Convert.ToBoolean(ViewState["IsChildPage"]);
                return;
            }
            HdnPageQryStrVal.Value = Request.QueryString["MID"] + StrSeperator + (Request.QueryString["PRFX"] ?? Guid.NewGuid().ToString("N"));
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "V");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(FnXMLforCaption());
            ProcAsgnValToCaptn(ref xmlDoc);
            msgvalue.Text = FnPageInitFuncs();
            FnRetriveFromDs();
            FnShowNonKeyFlds(false);
            string StrCalled = Convert.ToString(Session[FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "CALLED"]);
            if (StrCalled != "")
            {
                IsChildPage = true;
                TXTBrID.Text = FnRetPageHdnVal(StrCalled, 4);
                LBLPrdID.Text = FnRetPageHdnVal(StrCalled, 5);
                TXTAcctID.Text = FnRetPageHdnVal(StrCalled, 6);
                ProcGetIt("TXTAcctID", "onchange");
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            AsgnEntColintoStorage();
            ViewState["IsChildPage"] = IsChildPage;
        }

        protected void btnToolHidden_ServerClick(object sender, EventArgs e)
        {
            FnChangeColValues("evAction", ToolTxt.Value, false);
            if (ToolTxt.Value == "CLEAR")
            {
                msgvalue.Text = "";
                ProcClearScreen();
                return;
            }
            msgvalue.Text = Convert.ToString(FnExecuteValues());
            FnRetriveFromDs();
            if (StrRtnErrMsg == StrErrMsg)
                FnShowNonKeyFlds(true);
        }

        protected void btnGetIt_ServerClick(object sender, EventArgs e)
        {
            ProcGetIt(FnRetPageHdnVal(txtGetIt.Value, 1), FnRetPageHdnVal(txtGetIt.Value, 2));
        }

        private void ProcGetIt(string StrCtlName, string StrEventName)
        {
            msgvalue.Text = StrCtlName == "TXTAcctID" ? Convert.ToString(FnExecuteValues()) : FnUIEventRtnFuncs(StrCtlName, StrEventName);
            FnRetriveFromDs();
            if (StrRtnErrMsg == StrErrMsg && StrCtlName == "TXTAcctID")
                FnShowNonKeyFlds(true);
        }

        //  Back to key entry: empty fields and a new business context
        private void ProcClearScreen()
        {
            FnClearDataset();
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "V");
            FnPageInitFuncs();
            FnRetriveFromDs();
            FnShowNonKeyFlds(false);
        }

        public object FnChangeColValues(string StrName, string StrValue, bool blnEncode) { return objUIFunctions.FnChangeColValues(ref ColnEntVar, StrName, StrValue, blnEncode); }
        public string FnRtnColValue(string StrName) { return objUIFunctions.FnRtnColValue(ColnEntVar, StrName); }
        public object FnChkDBNull(object objValue, string StrType) { return objUIFunctions.FnChkDBNull(objValue, StrType); }
        public void ProcClearOMTaskDS(ref DataSet dsTask) { objUIFunctions.ProcClearOMTaskDS(ref dsTask); }
        public object FnGetOMTaskGroup(DataSet dsTask) { return objUIFunctions.FnGetOMTaskGroup(this, dsTask); }
        public object AsgnEntColintoStorage() { return objUIFunctions.AsgnEntColintoStorage(Session, FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_Lck_AcctCreation_View", ColnEntVar); }
        public string FnRetPageHdnVal(string StrValue, int IntPart) { return objUIFunctions.FnRetPageHdnVal(StrValue, IntPart, StrSeperator); }
        public string FnAsgnCaptn(ref XmlDocument xmlDoc, string StrDefault, string StrKey, string StrResource) { return objUIFunctions.FnAsgnCaptn(ref xmlDoc, StrDefault, StrKey, StrResource); }

        public object FnInitDataset()
        {
            dsFlds = new DataSet();
            dsFlds.DataSetName = "DETAIL";
            DataRow NewRow;
            DataColumnCollection dc;

            dsFlds.Tables.Add("LCK_tInstEnt");
            NewRow = dsFlds.Tables["LCK_tInstEnt"].NewRow();
            dsFlds.Tables["LCK_tInstEnt"].Rows.Add(NewRow);
            dc = dsFlds.Tables["LCK_tInstEnt"].Columns;
            dc.Add("DBrID", typeof(string));
            dc.Add("BrID", typeof(string));
            dc.Add("DPrdID", typeof(string));
            dc.Add("PrdID", typeof(string));
            dc.Add("DAcctID", typeof(string));
            dc.Add("AcctID", typeof(string));
            dc.Add("DCusID", typeof(string));
            dc.Add("CusID", typeof(string));
            dc.Add("AcctName", typeof(string));
            dc.Add("AcctLevelAdd", typeof(string));
            dc.Add("AcctType", typeof(string));
            dc.Add("OpeningDt", typeof(string));
            dc.Add("TennureMonths", typeof(string));
            dc.Add("ExpiryDt", typeof(string));
            dc.Add("Size", typeof(string));
            dc.Add("SafeID", typeof(string));
            dc.Add("CyID", typeof(string));
            dc.Add("Remarks", typeof(string));

            dsFlds.Tables.Add("TBLCONTROL");
            NewRow = dsFlds.Tables["TBLCONTROL"].NewRow();
            dsFlds.Tables["TBLCONTROL"].Rows.Add(NewRow);
            dc = dsFlds.Tables["TBLCONTROL"].Columns;
            dc.Add("ScrMVal", typeof(string));
            dc.Add("MnuID", typeof(string));
            dc.Add("BusnsDate", typeof(string));
            dc.Add("OprBrID", typeof(string));
            dc.Add("AddressHdn", typeof(string));
            dc.Add("AddressRdOnly", typeof(string));
            dc.Add("AcctCharge", typeof(string));

            dsFlds.Tables.Add("CUS_tCusMst");
            NewRow = dsFlds.Tables["CUS_tCusMst"].NewRow();
            dsFlds.Tables["CUS_tCusMst"].Rows.Add(NewRow);
            dc = dsFlds.Tables["CUS_tCusMst"].Columns;
            dc.Add("DOB", typeof(string));

            dsFlds.Tables.Add("SAM_tAddDetl");
            NewRow = dsFlds.Tables["SAM_tAddDetl"].NewRow();
            dsFlds.Tables["SAM_tAddDetl"].Rows.Add(NewRow);
            dc = dsFlds.Tables["SAM_tAddDetl"].Columns;
            dc.Add("ADDRESS", typeof(string));

            dsFlds.Tables.Add("LON_tAcctCharges");
            NewRow = dsFlds.Tables["LON_tAcctCharges"].NewRow();
            dsFlds.Tables["LON_tAcctCharges"].Rows.Add(NewRow);
            dc = dsFlds.Tables["LON_tAcctCharges"].Columns;
            dc.Add("ChargeId", typeof(string));

            dsFlds.Tables.Add("TBLCONTROLDEF");
            NewRow = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
            dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(NewRow);
            dc = dsFlds.Tables["TBLCONTROLDEF"].Columns;
            dc.Add("HDU_PK_ID", typeof(string));
            dc.Add("URL", typeof(string));
            dc.Add("DynTlBrChange", typeof(string));
            dc.Add("DisableAll", typeof(string));

            dsFlds.Tables.Add("TBLOMTASK");
            NewRow = dsFlds.Tables["TBLOMTASK"].NewRow();
            dsFlds.Tables["TBLOMTASK"].Rows.Add(NewRow);
            dc = dsFlds.Tables["TBLOMTASK"].Columns;
            dc.Add("CTLID", typeof(string));
            dc.Add("ENABLE", typeof(string));
            dc.Add("VISIBLE", typeof(string));
            dc.Add("READONLY", typeof(string));
            dc.Add("ROWHIDE", typeof(string));
            dc.Add("CLEARCTL", typeof(string));
            dc.Add("FOCUSTOCTRL", typeof(string));
            return null;
        }
        public object FnAssignToDataset()
        {
            DataRow row = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            row["DBrID"] = DTXTBrID.Text;
            row["BrID"] = TXTBrID.Text;
            row["DPrdID"] = DLBLPrdID.Text;
            row["PrdID"] = LBLPrdID.Text;
            row["DAcctID"] = DTXTAcctID.Text;
            row["AcctID"] = TXTAcctID.Text;
            row["CusID"] = VLBCusID.Text;
            row["AcctName"] = VLBAcctName.Text;
            row["AcctLevelAdd"] = Convert.ToString(CHKAcctLevelAdd.Checked);
            row["AcctType"] = VLBAcctType.Text;
            row["OpeningDt"] = VLBOpeningDt.Text;
            row["TennureMonths"] = VLBTennureMonths.Text;
            row["ExpiryDt"] = VLBExpiryDt.Text;
            row["Size"] = VLBSize.Text;
            row["CyID"] = VLBCyID.Text;
            row["Remarks"] = objEncoder.Encode(MULRemarks.Text);
            dsFlds.Tables["CUS_tCusMst"].Rows[0]["DOB"] = VLBDOB.Text;
            dsFlds.Tables["SAM_tAddDetl"].Rows[0]["ADDRESS"] = VLBADDRESS.Text;
            dsFlds.Tables["LON_tAcctCharges"].Rows[0]["ChargeId"] = VLBChargeId.Text;
            ProcClearOMTaskDS(ref dsFlds);
            return null;
        }

        public object FnRetriveFromDs()
        {
            sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
            sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
            sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
            sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");
            DataRow row = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            DTXTBrID.Text = Convert.ToString(FnChkDBNull(row["DBrID"], "String"));
            TXTBrID.Text = Convert.ToString(FnChkDBNull(row["BrID"], "String"));
            DLBLPrdID.Text = Convert.ToString(FnChkDBNull(row["DPrdID"], "String"));
            LBLPrdID.Text = Convert.ToString(FnChkDBNull(row["PrdID"], "String"));
            DTXTAcctID.Text = Convert.ToString(FnChkDBNull(row["DAcctID"], "String"));
            TXTAcctID.Text = Convert.ToString(FnChkDBNull(row["AcctID"], "String"));
            VLBCusID.Text = Convert.ToString(FnChkDBNull(row["CusID"], "String"));
            VLBAcctName.Text = Convert.ToString(FnChkDBNull(row["AcctName"], "String"));
            CHKAcctLevelAdd.Checked = Convert.ToString(FnChkDBNull(row["AcctLevelAdd"], "String")) == Convert.ToString(true);
            VLBAcctType.Text = Convert.ToString(FnChkDBNull(row["AcctType"], "String"));
            VLBOpeningDt.Text = Convert.ToString(FnChkDBNull(row["OpeningDt"], "String"));
            VLBTennureMonths.Text = Convert.ToString(FnChkDBNull(row["TennureMonths"], "String"));
            VLBExpiryDt.Text = Convert.ToString(FnChkDBNull(row["ExpiryDt"], "String"));
            VLBSize.Text = Convert.ToString(FnChkDBNull(row["Size"], "String"));
            VLBCyID.Text = Convert.ToString(FnChkDBNull(row["CyID"], "String"));
            MULRemarks.Text = objEncoder.Decode(Convert.ToString(FnChkDBNull(row["Remarks"], "String")));
            VLBDOB.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["CUS_tCusMst"].Rows[0]["DOB"], "String"));
            VLBADDRESS.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["SAM_tAddDetl"].Rows[0]["ADDRESS"], "String"));
            VLBChargeId.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LON_tAcctCharges"].Rows[0]["ChargeId"], "String"));
            FnGetOMTaskGroup(dsFlds);
            return null;
        }

        public object FnFocusToFirstCtl()
        {
            if (VLBAcctName.Enabled)
                SetFocus("VLBAcctName");
            return null;
        }

        public object FnEnableCtls(bool Enabled)
        {
            foreach (System.Web.UI.WebControls.WebControl ctl in new System.Web.UI.WebControls.WebControl[] { VLBCusID, VLBAcctName, VLBDOB, CHKAcctLevelAdd, VLBADDRESS, VLBAcctType, VLBOpeningDt, VLBTennureMonths, VLBExpiryDt, VLBSize, VLBCyID, VLBChargeId, MULRemarks })
                ctl.Enabled = Enabled;
            return null;
        }

        public object FnEnableKeyCtls(bool Enabled)
        {
            TXTBrID.Enabled = Enabled;
            LBLPrdID.Enabled = Enabled;
            TXTAcctID.Enabled = Enabled;
            return null;
        }

        public object FnEnableSubKeyCtls(bool Enabled)
        {
            TTFTXTBrID.Disabled = !Enabled;
            TTFTXTAcctID.Disabled = !Enabled;
            TTFTXTBrID.Attributes["Class"] = Enabled ? "find" : "finddisabled";
            TTFTXTAcctID.Attributes["Class"] = Enabled ? "find" : "finddisabled";
            return null;
        }

        public object FnEnableSubCtls(bool Enabled) { return null; }
        public object FnEnableParentFrmCtls(bool Enabled) { return null; }
        public object FnEnableParentFrmSubCtls(bool Enabled) { return null; }
        public object FnEnableParentFrmKeyCtls(bool Enabled) { return null; }
        public object FnEnableParentFrmSubKeyCtls(bool Enabled) { return null; }
    }
}
