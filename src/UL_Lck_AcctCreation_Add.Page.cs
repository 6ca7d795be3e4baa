using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Microsoft.VisualBasic;

namespace WELNONO
{
    public partial class UL_Lck_AcctCreation_Add
    {
        private void Page_Init(object sender, EventArgs e)
        {
            InitializeComponent();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            strlang = Convert.ToString(Session["evLang"]);
            FnInitDataset();
            StrDetXmlSchema = dsFlds.GetXmlSchema();
            if (IsPostBack)
            {
                ColnEntVar = (Collection[])Session[FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_Lck_AcctCreation_Add"];
                IsChildPage = Convert.ToBoolean(ViewState["IsChildPage"]);
                return;
            }
            HdnPageQryStrVal.Value = Request.QueryString["MID"] + StrSeperator + (Request.QueryString["PRFX"] ?? Guid.NewGuid().ToString("N"));
            ColnEntVar = objUIFunctions.FnNewEntCol(Session, "A");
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

        private void Page_PreRender(object sender, EventArgs e)
        {
            AsgnEntColintoStorage();
            ViewState["IsChildPage"] = IsChildPage;
        }

        private void Page_Unload(object sender, EventArgs e)
        {
        }

        //  Toolbar: a mode (kept in HDNScrMVal), or an action on the screen
        private void btnToolHidden_ServerClick(object sender, EventArgs e)
        {
            string StrAction = ToolTxt.Value;
            FnChangeColValues("evAction", StrAction, false);
            switch (StrAction)
            {
                case "ADD":
                case "MODIFY":
                case "DELETE":
                case "AUTHORISE":
                case "VIEW":
                case "HISTORY":
                case "DRAFT":
                case "CLEAR":
                    ProcClearScreen();
                    HDNScrMVal.Value = StrAction == "CLEAR" ? "" : StrAction;
                    msgvalue.Text = "";
                    break;
                case "SAVE":
                case "SAVEDRAFT":
                    msgvalue.Text = Convert.ToString(StrAction == "SAVE" && HDNScrMVal.Value == "DELETE" ? FnDeleteValues() : FnSaveValues());
                    if (StrRtnErrMsg == StrErrMsg)
                        ProcClearScreen();
                    else
                        FnRetriveFromDs();
                    break;
                case "PRINT":
                    msgvalue.Text = Convert.ToString(FnPrintValues());
                    FnRetriveFromDs();
                    if (StrRtnErrMsg == StrErrMsg)
                    {
                        ProcAsgnKeyFldValToSes();
                        ProcGenerateRpt(StrOpenPageName + "?MID=" + FnRetPageHdnVal(HdnPageQryStrVal.Value, 1) + "&PRFX=" + FnRetPageHdnVal(HdnPageQryStrVal.Value, 2));
                    }
                    break;
            }
        }

        private void btnGetIt_ServerClick(object sender, EventArgs e)
        {
            ProcGetIt(FnRetPageHdnVal(txtGetIt.Value, 1), FnRetPageHdnVal(txtGetIt.Value, 2));
        }

        //  The account id is fetched the way the mode asks; every other field sends its UI event
        private void ProcGetIt(string StrCtlName, string StrEventName)
        {
            string StrMode = HDNScrMVal.Value;
            if (StrCtlName != "TXTAcctID" || StrMode == "ADD")
                msgvalue.Text = FnUIEventRtnFuncs(StrCtlName, StrEventName);
            else if (StrMode == "AUTHORISE")
                msgvalue.Text = FnGetUnauthorised();
            else if (StrMode == "HISTORY")
                msgvalue.Text = FnGetHistoryValues();
            else if (StrMode == "DRAFT")
                msgvalue.Text = FnGetDraftValues();
            else
                msgvalue.Text = FnRetValues();
            FnRetriveFromDs();
            if (StrRtnErrMsg != StrErrMsg || StrCtlName != "TXTAcctID")
                return;
            FnShowNonKeyFlds(true);
            if (StrMode == "DELETE" || StrMode == "AUTHORISE" || StrMode == "VIEW" || StrMode == "HISTORY")
            {
                FnEnableCtls(false);
                FnEnableSubCtls(false);
            }
        }

        private void btnGHUHidden_ServerClick(object sender, EventArgs e)
        {
            msgvalue.Text = FnUIEventRtnFuncs("ADDADDRESS", "onclick");
            FnRetriveFromDs();
        }

        private void btnChildMnu_ServerClick(object sender, EventArgs e)
        {
            ProcChildMenu(ToolTxt.Value);
            Xml2.TransformArgumentList = new System.Xml.Xsl.XsltArgumentList();
            Xml2.TransformArgumentList.AddParam("PRFX", "", FnRetPageHdnVal(HdnPageQryStrVal.Value, 2));
            ProcAsgnKeyFldValToSes();
        }

        private void BtnParent_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(StrOpenPageName + "?MID=" + FnRetPageHdnVal(HdnPageQryStrVal.Value, 1) + "&PRFX=" + FnRetPageHdnVal(HdnPageQryStrVal.Value, 2));
        }

        private void BtnClose_ServerClick(object sender, EventArgs e)
        {
            string StrPrfx = FnRetPageHdnVal(HdnPageQryStrVal.Value, 2);
            for (int i = Session.Count - 1; i >= 0; i--)
                if (Session.Keys[i].StartsWith(StrPrfx))
                    Session.RemoveAt(i);
            Response.Redirect(StrAddPageName + "?MID=" + FnRetPageHdnVal(HdnPageQryStrVal.Value, 1));
        }

        //  Back to key entry: empty fields, a new business context, no mode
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
        public object AsgnEntColintoStorage() { return objUIFunctions.AsgnEntColintoStorage(Session, FnRetPageHdnVal(HdnPageQryStrVal.Value, 2) + "UL_Lck_AcctCreation_Add", ColnEntVar); }
        public string FnRetPageHdnVal(string StrValue, int IntPart) { return objUIFunctions.FnRetPageHdnVal(StrValue, IntPart, StrSeperator); }
        public string FnAsgnCaptn(ref XmlDocument xmlDoc, string StrDefault, string StrKey, string StrResource) { return objUIFunctions.FnAsgnCaptn(ref xmlDoc, StrDefault, StrKey, StrResource); }
        public string FnRtnBlnValue(CheckBox chk) { return objUIFunctions.FnRtnBlnValue(chk); }
        public object FnSetBlnValue(ref object chk, string StrValue) { return objUIFunctions.FnSetBlnValue(ref chk, StrValue); }
        public string FnGetFromChkLst(CheckBoxList lst) { return objUIFunctions.FnGetFromChkLst(lst); }
        public object FnSetToChkLst(CheckBoxList lst, string StrSelected, System.Web.UI.HtmlControls.HtmlInputHidden hdn) { return objUIFunctions.FnSetToChkLst(lst, StrSelected, hdn); }
    }
}
