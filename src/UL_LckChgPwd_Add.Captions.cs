/*
 * Fills the captions of the locker password change page in the chosen language, one label per
 * line, all inside a single method of the partial page class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Xml;
using WELNONOFRW.FRW.TTDeveloper;
namespace WELNONO
{
    public partial class UL_LckChgPwd_Add : System.Web.UI.Page
    {
        #region 'Procedures'

        /// <summary>
        /// Sets the Text of eleven caption controls, passing the same xmlDoc by reference to
        /// FnAsgnCaptn for each one.
        /// </summary>
        private void ProcAsgnValToCaptn(ref XmlDocument xmlDoc)
        {
            try
            {
                string strPageQryStrVal;
                // This value is the prefix of every resource key below; if it is "X", the old
                // password label is looked up as "X_Password".
                strPageQryStrVal = FnRetPageHdnVal(HdnPageQryStrVal.Value, 1);

                // Each call gives FnAsgnCaptn an English default, a control key, and the text read
                // for prefix, underscore and that key in language strlang, category "CAPTION". A
                // new caption needs one more line with its own key.
                LTXTPGCaption.Text = FnAsgnCaptn(ref xmlDoc, "Locker PassWord Change", "PGCaption", objTdll.FNReadResource(strPageQryStrVal + "_" + "PGCaption", strlang, "CAPTION"));
                LLBLPassword.Text = FnAsgnCaptn(ref xmlDoc, "Old Password", "Password", objTdll.FNReadResource(strPageQryStrVal + "_" + "Password", strlang, "CAPTION"));
                LLBLAccStatus.Text = FnAsgnCaptn(ref xmlDoc, "Account Status", "AccStatus", objTdll.FNReadResource(strPageQryStrVal + "_" + "AccStatus", strlang, "CAPTION"));
                LMULRemarks.Text = FnAsgnCaptn(ref xmlDoc, "Remarks", "Remarks", objTdll.FNReadResource(strPageQryStrVal + "_" + "Remarks", strlang, "CAPTION"));
                LLBLAcctName.Text = FnAsgnCaptn(ref xmlDoc, "Account Name", "AcctName", objTdll.FNReadResource(strPageQryStrVal + "_" + "AcctName", strlang, "CAPTION"));
                LLBLOpeningDt.Text = FnAsgnCaptn(ref xmlDoc, "Opening Date", "OpeningDt", objTdll.FNReadResource(strPageQryStrVal + "_" + "OpeningDt", strlang, "CAPTION"));
                LLBLExpiryDt.Text = FnAsgnCaptn(ref xmlDoc, "Expiry Date", "ExpiryDt", objTdll.FNReadResource(strPageQryStrVal + "_" + "ExpiryDt", strlang, "CAPTION"));
                LTXTNewPassWord.Text = FnAsgnCaptn(ref xmlDoc, "New PassWord", "NewPassWord", objTdll.FNReadResource(strPageQryStrVal + "_" + "NewPassWord", strlang, "CAPTION"));
                LTXTBrID.Text = FnAsgnCaptn(ref xmlDoc, "Branch ID", "BrID", objTdll.FNReadResource(strPageQryStrVal + "_" + "BrID", strlang, "CAPTION"));
                LLBLPrdID.Text = FnAsgnCaptn(ref xmlDoc, "Product ID", "PrdID", objTdll.FNReadResource(strPageQryStrVal + "_" + "PrdID", strlang, "CAPTION"));
                LTXTAcctID.Text = FnAsgnCaptn(ref xmlDoc, "Account ID", "AcctID", objTdll.FNReadResource(strPageQryStrVal + "_" + "AcctID", strlang, "CAPTION"));
            }
            catch (Exception exc)
            {
                // Rethrows the same exception with its stack trace kept, so the caller handles any
                // failed lookup.
                throw;
            }
        }


        #endregion
    }
}
