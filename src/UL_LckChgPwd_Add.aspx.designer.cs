//------------------------------------------------------------------------------
// The controls of UL_LckChgPwd_Add.aspx.
//------------------------------------------------------------------------------

namespace WELNONO
{
    public partial class UL_LckChgPwd_Add
    {
        protected global::System.Web.UI.WebControls.Label LTXTPGCaption;
        protected global::System.Web.UI.WebControls.Label LTXTBrID;
        protected global::TTtext.FRW.TTtext TXTBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox DTXTBrID;
        protected global::System.Web.UI.WebControls.Label LLBLPrdID;
        protected global::System.Web.UI.WebControls.TextBox LBLPrdID;
        protected global::System.Web.UI.WebControls.TextBox DLBLPrdID;
        protected global::System.Web.UI.WebControls.Label LTXTAcctID;
        protected global::TTtext.FRW.TTtext TXTAcctID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTAcctID;
        protected global::System.Web.UI.WebControls.TextBox DTXTAcctID;
        protected global::System.Web.UI.WebControls.Label LLBLAcctName;
        protected global::System.Web.UI.WebControls.TextBox LBLAcctName;
        protected global::System.Web.UI.WebControls.Label LLBLOpeningDt;
        protected global::System.Web.UI.WebControls.TextBox LBLOpeningDt;
        protected global::System.Web.UI.WebControls.Label LLBLExpiryDt;
        protected global::System.Web.UI.WebControls.TextBox LBLExpiryDt;
        protected global::System.Web.UI.WebControls.Label LLBLAccStatus;
        protected global::System.Web.UI.WebControls.TextBox LBLAccStatus;
        protected global::System.Web.UI.WebControls.Label LLBLPassword;
        protected global::System.Web.UI.WebControls.TextBox LBLPassword;
        protected global::System.Web.UI.WebControls.Label LTXTNewPassWord;
        protected global::TTtext.FRW.TTtext TXTNewPassWord;
        protected global::System.Web.UI.WebControls.Label LMULRemarks;
        protected global::System.Web.UI.WebControls.TextBox MULRemarks;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecModifiedStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedBy;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedDate;
        protected global::System.Web.UI.WebControls.Label msgvalue;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNOprBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDN_HDU_PK_ID;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDN_URL;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnDynTlBrChange;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hdnxml;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnPageQryStrVal;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden ToolTxt;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden txtGetIt;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnGetIt;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnToolHidden;
    }
}
