//------------------------------------------------------------------------------
// The controls of UL_Lck_AcctCreation_View.aspx.
//------------------------------------------------------------------------------

namespace WELNONO
{
    public partial class UL_Lck_AcctCreation_View
    {
        protected global::TTtext.FRW.TTtext TXTBrID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox DTXTBrID;
        protected global::System.Web.UI.WebControls.TextBox LBLPrdID;
        protected global::System.Web.UI.WebControls.TextBox DLBLPrdID;
        protected global::TTtext.FRW.TTtext TXTAcctID;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton TTFTXTAcctID;
        protected global::System.Web.UI.WebControls.TextBox DTXTAcctID;
        protected global::System.Web.UI.WebControls.Label VLBCusID;
        protected global::System.Web.UI.WebControls.Label VLBAcctName;
        protected global::System.Web.UI.WebControls.Label VLBDOB;
        protected global::System.Web.UI.WebControls.CheckBox CHKAcctLevelAdd;
        protected global::System.Web.UI.WebControls.Label VLBADDRESS;
        protected global::System.Web.UI.WebControls.Label VLBAcctType;
        protected global::System.Web.UI.WebControls.Label VLBOpeningDt;
        protected global::System.Web.UI.WebControls.Label VLBTennureMonths;
        protected global::System.Web.UI.WebControls.Label VLBExpiryDt;
        protected global::System.Web.UI.WebControls.Label VLBSize;
        protected global::System.Web.UI.WebControls.Label VLBCyID;
        protected global::System.Web.UI.WebControls.Label VLBChargeId;
        protected global::System.Web.UI.WebControls.TextBox MULRemarks;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbRecModifiedStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedBy;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell sbModifiedDate;
        protected global::System.Web.UI.WebControls.Label msgvalue;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden ToolTxt;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden txtGetIt;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnGetIt;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnToolHidden;
    }
}
