/*
 * Sets the caption text of a page's labels for one screen. ProcAsgnValToCaptn reads a function
 * code from a hidden field. For each label it passes FnAsgnCaptn an English default, a short key
 * and a resource lookup for that code and language, then writes the returned string into the
 * label's Text. The objTdll helper and the strlang field are shared state that must be set before
 * the method runs. The caller supplies the XML document that each FnAsgnCaptn call receives.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WELNONO
{
public partial class UL_Lck_AcctCreation_View : System.Web.UI.Page
{
    /// <summary>
    /// Resource reader called once for every label; if it is still null when ProcAsgnValToCaptn
    /// runs, the first lookup throws NullReferenceException and no label is set.
    /// </summary>
    WELNONOFRW.FRW.TTDeveloper.StrManip objTdll;
    /// <summary>
    /// Language passed to every resource lookup, so one call fills all captions from the same
    /// language.
    /// </summary>
    string strlang;

		/// <summary>
		/// Its Value is handed to FnRetPageHdnVal with index 1, and the string returned becomes the
		/// function code that prefixes every resource key.
		/// </summary>
		protected virtual System.Web.UI.HtmlControls.HtmlInputHidden HdnPageQryStrVal { get; set; }
		/// <summary>
		/// Caption labels; ProcAsgnValToCaptn writes each one exactly once.
		/// </summary>
		protected virtual System.Web.UI.WebControls.Label LADDADDRESS { get; set; }
		protected virtual System.Web.UI.WebControls.Label LCHKAcctLevelAdd { get; set; }
		protected virtual System.Web.UI.WebControls.Label LLBLPrdID { get; set; }
		protected virtual System.Web.UI.WebControls.Label LMULRemarks { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTAcctID { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTBrID { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBAcctName { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBAcctType { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBChargeId { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBCusID { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBCyID { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBDOB { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBExpiryDt { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBOpeningDt { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBSize { get; set; }
		protected virtual System.Web.UI.WebControls.Label LVLBTennureMonths { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTPGCaption { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTGN_CustomerInfo { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTGN_LockerInfo { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTGN_AccountInfo { get; set; }
		protected virtual System.Web.UI.WebControls.Label LTXTGN_Remarks { get; set; }


    /// <summary>
    /// xmlDoc is passed by reference to every FnAsgnCaptn call in turn, so each call receives
    /// whatever document the reference holds after the previous call.
    /// </summary>
    private void ProcAsgnValToCaptn(ref System.Xml.XmlDocument xmlDoc)
    {
        try
        {

            // Each resource key is this code, an underscore and the field's short key; the branch
            // caption, for instance, is looked up under strFuncCode + "_BrID".
            string strFuncCode = FnRetPageHdnVal(HdnPageQryStrVal.Value, 1);

            // The resource lookup runs before FnAsgnCaptn is entered because it is an argument.
            // Its result, the English default and the short key all go to FnAsgnCaptn, and the
            // string it returns becomes the label text.
            LTXTPGCaption.Text = FnAsgnCaptn(ref xmlDoc, "Locker Account Creation", "PGCaption", objTdll.FNReadResource(strFuncCode + "_PGCaption", strlang, "CAPTION"));
            LTXTBrID.Text = FnAsgnCaptn(ref xmlDoc, "Branch ID", "BrID", objTdll.FNReadResource(strFuncCode + "_BrID", strlang, "CAPTION"));
            LLBLPrdID.Text = FnAsgnCaptn(ref xmlDoc, "Product ID", "PrdID", objTdll.FNReadResource(strFuncCode + "_PrdID", strlang, "CAPTION"));
            LVLBCusID.Text = FnAsgnCaptn(ref xmlDoc, "Customer/Folio NO", "CusID", objTdll.FNReadResource(strFuncCode + "_CusID", strlang, "CAPTION"));
            LTXTAcctID.Text = FnAsgnCaptn(ref xmlDoc, "Account ID", "AcctID", objTdll.FNReadResource(strFuncCode + "_AcctID", strlang, "CAPTION"));
            LVLBTennureMonths.Text = FnAsgnCaptn(ref xmlDoc, "Period in Months", "TennureMonths", objTdll.FNReadResource(strFuncCode + "_TennureMonths", strlang, "CAPTION"));
            LVLBOpeningDt.Text = FnAsgnCaptn(ref xmlDoc, "Date of Opening", "OpeningDt", objTdll.FNReadResource(strFuncCode + "_OpeningDt", strlang, "CAPTION"));
            LVLBExpiryDt.Text = FnAsgnCaptn(ref xmlDoc, "Date of Expiry", "ExpiryDt", objTdll.FNReadResource(strFuncCode + "_ExpiryDt", strlang, "CAPTION"));
            LVLBAcctType.Text = FnAsgnCaptn(ref xmlDoc, "Account Type", "AcctType", objTdll.FNReadResource(strFuncCode + "_AcctType", strlang, "CAPTION"));
            LVLBSize.Text = FnAsgnCaptn(ref xmlDoc, "Size", "Size", objTdll.FNReadResource(strFuncCode + "_Size", strlang, "CAPTION"));
            LVLBAcctName.Text = FnAsgnCaptn(ref xmlDoc, "Account Name", "AcctName", objTdll.FNReadResource(strFuncCode + "_AcctName", strlang, "CAPTION"));
            LVLBDOB.Text = FnAsgnCaptn(ref xmlDoc, "Date of Birth", "DOB", objTdll.FNReadResource(strFuncCode + "_DOB", strlang, "CAPTION"));
            LCHKAcctLevelAdd.Text = FnAsgnCaptn(ref xmlDoc, "Account Level Address", "AcctLevelAdd", objTdll.FNReadResource(strFuncCode + "_AcctLevelAdd", strlang, "CAPTION"));
            LVLBChargeId.Text = FnAsgnCaptn(ref xmlDoc, "A/C Charge", "ChargeId", objTdll.FNReadResource(strFuncCode + "_ChargeId", strlang, "CAPTION"));
            LVLBCyID.Text = FnAsgnCaptn(ref xmlDoc, "Currency", "CyID", objTdll.FNReadResource(strFuncCode + "_CyID", strlang, "CAPTION"));
            // The same "Remarks" default, key and resource entry are used again for LTXTGN_Remarks
            // below, so both labels draw their text from one source.
            LMULRemarks.Text = FnAsgnCaptn(ref xmlDoc, "Remarks", "Remarks", objTdll.FNReadResource(strFuncCode + "_Remarks", strlang, "CAPTION"));
            LADDADDRESS.Text = FnAsgnCaptn(ref xmlDoc, "ADDRESS", "ADDRESS", objTdll.FNReadResource(strFuncCode + "_ADDRESS", strlang, "CAPTION"));
            LTXTGN_CustomerInfo.Text = FnAsgnCaptn(ref xmlDoc, "CustomerInfo", "CustomerInfo", objTdll.FNReadResource(strFuncCode + "_CustomerInfo", strlang, "CAPTION"));
            LTXTGN_LockerInfo.Text = FnAsgnCaptn(ref xmlDoc, "LockerInfo", "LockerInfo", objTdll.FNReadResource(strFuncCode + "_LockerInfo", strlang, "CAPTION"));
            LTXTGN_AccountInfo.Text = FnAsgnCaptn(ref xmlDoc, "AccountInfo", "AccountInfo", objTdll.FNReadResource(strFuncCode + "_AccountInfo", strlang, "CAPTION"));
            LTXTGN_Remarks.Text = FnAsgnCaptn(ref xmlDoc, "Remarks", "Remarks", objTdll.FNReadResource(strFuncCode + "_Remarks", strlang, "CAPTION"));

        }
        catch (Exception)
        {
            // Rethrows the original exception with its stack trace intact. Labels assigned before
            // the failing call keep their new text, and those after it keep their previous text.
            throw;
        }
    }
}
}
