using System;
using System.Data;
using System.Xml;
using Microsoft.VisualBasic;
using WELNONO.OM_Locker;

namespace WELNONO
{
    public partial class UL_LckOperations_Add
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
                ColnEntVar = (Collection[])Session[FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_LckOperations_Add"];
                IsChildPage = Convert.ToBoolean(ViewState["IsChildPage"]);
                return;
            }
            HdnPageQryStrVal.Value = Request.QueryString["MID"] + StrSeperator + (Request.QueryString["PRFX"] ?? Guid.NewGuid().ToString("N"));
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "A");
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
            if (StrRtnErrMsg == StrErrMsg)
                ProcClearScreen();
            else
                FnRetriveFromDs();
        }

        protected void btnGetIt_ServerClick(object sender, EventArgs e)
        {
            ProcGetIt(FnRetPageHdnVal(txtGetIt.Value, 1), FnRetPageHdnVal(txtGetIt.Value, 2));
        }

        private void ProcGetIt(string StrCtlName, string StrEventName)
        {
            msgvalue.Text = FnUIEventRtnFuncs(StrCtlName, StrEventName);
            FnRetriveFromDs();
            if (StrRtnErrMsg == StrErrMsg && StrCtlName == "TXTAcctID")
                FnShowNonKeyFlds(true);
        }

        //  Back to key entry: empty fields and a new business context
        private void ProcClearScreen()
        {
            FnClearCtls();
            FnClearKeyCtls();
            FnClearDataset();
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "A");
            FnPageInitFuncs();
            FnRetriveFromDs();
            FnShowNonKeyFlds(false);
        }

        public object FnChangeColValues(string StrName, string StrValue, bool blnEncode) { return objUIFunctions.FnChangeColValues(ref ColnEntVar, StrName, StrValue, blnEncode); }
        public string FnRtnColValue(string StrName) { return objUIFunctions.FnRtnColValue(ColnEntVar, StrName); }
        public object FnChkDBNull(object objValue, string StrType) { return objUIFunctions.FnChkDBNull(objValue, StrType); }
        public void ProcClearOMTaskDS(ref DataSet dsTask) { objUIFunctions.ProcClearOMTaskDS(ref dsTask); }
        public object FnGetOMTaskGroup(DataSet dsTask) { return objUIFunctions.FnGetOMTaskGroup(this, dsTask); }
        public object AsgnEntColintoStorage() { return objUIFunctions.AsgnEntColintoStorage(Session, FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_LckOperations_Add", ColnEntVar); }
        public string FnRetPageHdnVal(string StrValue, int IntPart) { return objUIFunctions.FnRetPageHdnVal(StrValue, IntPart, StrSeperator); }
    }
}
