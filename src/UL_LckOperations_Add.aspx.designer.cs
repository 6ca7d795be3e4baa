//------------------------------------------------------------------------------
// The controls of UL_LckOperations_Add.aspx.
//------------------------------------------------------------------------------

namespace WELNONO
{
    public partial class UL_LckOperations_Add
    {
        protected global::TTtext.FRW.TTtext TXTBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox DTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox LBLPrdID;
        protected global::System.Web.UI.WebControls.TextBox DLBLPrdID;
        protected global::TTtext.FRW.TTtext TXTAcctID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTAcctID;
        protected global::System.Web.UI.WebControls.TextBox DTXTAcctID;
        protected global::TTtext.FRW.TTtext TXTLckOprId;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTLckOprId;
        protected global::TTDateWeb.TTControl.TTDateWeb TTDBusnsDt;
        protected global::System.Web.UI.WebControls.DropDownList CBOOperation;
        protected global::System.Web.UI.WebControls.TextBox TIMInTime;
        protected global::System.Web.UI.WebControls.TextBox TIMOutTime;
        protected global::System.Web.UI.WebControls.TextBox MULRemarks;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecModifiedStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedBy;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedDate;
        protected global::System.Web.UI.WebControls.Label msgvalue;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNOprBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden HDNBusnsDate;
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
