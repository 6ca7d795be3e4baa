//------------------------------------------------------------------------------
// The controls of UL_LCKRenwCls_View.aspx.
//------------------------------------------------------------------------------

namespace WELNONO
{
    public partial class UL_LCKRenwCls_View
    {
        protected global::TTtext.FRW.TTtext TXTBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox DTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox LBLPrdID;
        protected global::System.Web.UI.WebControls.TextBox DLBLPrdID;
        protected global::TTtext.FRW.TTtext TXTAcctID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTAcctID;
        protected global::System.Web.UI.WebControls.TextBox DTXTAcctID;
        protected global::System.Web.UI.WebControls.Label VLBAcctName;
        protected global::System.Web.UI.WebControls.Label VLBAccStatus;
        protected global::System.Web.UI.WebControls.Label VLBOpeningDt;
        protected global::System.Web.UI.WebControls.Label VLBTennureMonths;
        protected global::System.Web.UI.WebControls.Label VLBExpiryDt;
        protected global::System.Web.UI.WebControls.TextBox MULRemarks;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecModifiedStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedBy;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedDate;
        protected global::System.Web.UI.WebControls.Label msgvalue;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNOprBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNPrevStatus;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNPrevExpDate;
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
