using System;
using System.Data;
using System.Xml;
using Microsoft.VisualBasic;
using WELNONO.OM_Locker;

namespace WELNONO
{
    public partial class UL_LckOperations_View
    {
        private DataSet dsFlds;
        private Collection[] ColnEntVar;
        private WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage objXmlMsg = new WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage();
        private OM_LckOperations objOMan = new OM_LckOperations();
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
            FnInitDataset();
            StrDetXmlSchema = dsFlds.GetXmlSchema();
            if (IsPostBack)
            {
                ColnEntVar = (Collection[])Session[FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_LckOperations_View"];
                IsChildPage = Convert.ToBoolean(ViewState["IsChildPage"]);
                return;
            }
            HdnPageQryStrVal.Value = Request.QueryString["MID"] + StrSeperator + (Request.QueryString["PRFX"] ?? Guid.NewGuid().ToString("N"));
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "V");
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
            msgvalue.Text = Convert.ToString(ToolTxt.Value == "PRINT" ? FnPrintValues() : FnExecuteValues());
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
            msgvalue.Text = FnUIEventRtnFuncs(StrCtlName, StrEventName);
            FnRetriveFromDs();
            if (StrRtnErrMsg == StrErrMsg && StrCtlName == "TXTLckOprId")
                FnShowNonKeyFlds(true);
        }

        //  Back to key entry: empty fields and a new business context
        private void ProcClearScreen()
        {
            FnClearCtls();
            FnClearKeyCtls();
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
        public object AsgnEntColintoStorage() { return objUIFunctions.AsgnEntColintoStorage(Session, FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_LckOperations_View", ColnEntVar); }
        public string FnRetPageHdnVal(string StrValue, int IntPart) { return objUIFunctions.FnRetPageHdnVal(StrValue, IntPart, StrSeperator); }
        public void FnLoadPrint(string StrText, string StrTitle) { RegisterStartupScript("LoadPrint", objUIFunctions.FnLoadPrint(StrText, StrTitle)); }

        public object FnInitDataset()
        {
            dsFlds = new DataSet();
            dsFlds.DataSetName = "DETAIL";
            DataRow NewRow;
            DataColumnCollection dc;

            dsFlds.Tables.Add("LCK_tOperations");
            NewRow = dsFlds.Tables["LCK_tOperations"].NewRow();
            dsFlds.Tables["LCK_tOperations"].Rows.Add(NewRow);
            dc = dsFlds.Tables["LCK_tOperations"].Columns;
            dc.Add("DBrID", typeof(string));
            dc.Add("BrID", typeof(string));
            dc.Add("DPrdID", typeof(string));
            dc.Add("PrdID", typeof(string));
            dc.Add("DAcctID", typeof(string));
            dc.Add("AcctID", typeof(string));
            dc.Add("LckOprId", typeof(string));
            dc.Add("BusnsDt", typeof(string));
            dc.Add("Operation", typeof(string));
            dc.Add("InTime", typeof(string));
            dc.Add("OutTime", typeof(string));
            dc.Add("Remarks", typeof(string));

            dsFlds.Tables.Add("TBLCONTROL");
            NewRow = dsFlds.Tables["TBLCONTROL"].NewRow();
            dsFlds.Tables["TBLCONTROL"].Rows.Add(NewRow);
            dc = dsFlds.Tables["TBLCONTROL"].Columns;
            dc.Add("OprBrID", typeof(string));
            dc.Add("BusnsDate", typeof(string));

            dsFlds.Tables.Add("TBLCONTROLDEF");
            NewRow = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
            dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(NewRow);
            dc = dsFlds.Tables["TBLCONTROLDEF"].Columns;
            dc.Add("HDU_PK_ID", typeof(string));
            dc.Add("URL", typeof(string));
            dc.Add("DynTlBrChange", typeof(string));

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
    }
}
