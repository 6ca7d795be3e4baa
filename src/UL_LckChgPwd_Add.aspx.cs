/*
 * Code-behind for a locker password-change page: it moves values between the page's controls and
 * the first row of the LCK_tInstEnt, TBLCONTROL, TBLCONTROLDEF and TBLOMTASK tables in the shared
 * dataset dsFlds, and switches between entering key fields and editing the other fields. On a
 * submit, UI event or page init, the dataset and ColnEntVar are serialized by objXmlMsg and passed
 * to an objOMan call. The second element of the returned string array is parsed back into
 * ColnEntVar and dsFlds, and the first element becomes the method's result. FnExecuteTask then
 * reads evTaskName, emits a client script that calls FnExecuteTasks once per task, and runs the
 * same task list on the server. Each row-touching method creates row 0 when a table is empty, so
 * the dataset and its tables must exist before any of them is called.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using TTDateWeb;
using TTtext.FRW;
using WELNONOFRW.FRW.TTDeveloper;
using WELNONOFRW.FRW.TTXMLMessage;
using WELNONO.OM_Locker;

namespace WELNONO
{
    public partial class UL_LckChgPwd_Add : System.Web.UI.Page
    {

        /// <summary>
        /// Copies every control value into row 0 of each table, adding the row first when a table
        /// is empty, so that serialization in FnExecuteValues and related methods sends the current
        /// screen state; it returns null on success and rethrows any failure.
        /// </summary>
        public object FnAssignToDataset()
        {
            try
            {
                DataRow pHDS;

                // Rows[0] below would throw on an empty table, so a blank row is added first; each
                // of the four tables follows this pattern.
                if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                    dsFlds.Tables["LCK_tInstEnt"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
                pHDS["DBrID"] = DTXTBrID.Text;
                pHDS["BrID"] = TXTBrID.Text;
                pHDS["DPrdID"] = DLBLPrdID.Text;
                pHDS["PrdID"] = LBLPrdID.Text;
                pHDS["DAcctID"] = DTXTAcctID.Text;
                pHDS["AcctID"] = TXTAcctID.Text;
                pHDS["AcctName"] = LBLAcctName.Text;
                pHDS["OpeningDt"] = LBLOpeningDt.Text;
                pHDS["ExpiryDt"] = LBLExpiryDt.Text;
                pHDS["AccStatus"] = LBLAccStatus.Text;
                pHDS["Password"] = LBLPassword.Text;
                // Remarks is stored encoded, and FnRetriveFromDs decodes it, so the two directions
                // must keep using the same encoder.
                pHDS["Remarks"] = objEncoder.Encode(MULRemarks.Text);
                pHDS = null;

                // TBLCONTROL holds page-level values (the entered new password and operator
                // branch) rather than account columns.
                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROL"].Rows[0];
                pHDS["NewPassWord"] = TXTNewPassWord.Text;
                pHDS["OprBrID"] = HDNOprBrID.Value;
                pHDS = null;

                // TBLCONTROLDEF carries hidden-field values that must survive the round trip with
                // the dataset.
                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                pHDS["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
                pHDS["URL"] = HDN_URL.Value;
                pHDS["DynTlBrChange"] = HdnDynTlBrChange.Value;
                pHDS = null;

                // Only ensures a TBLOMTASK row exists before ProcClearOMTaskDS works on the
                // dataset; no control values are written to it here.
                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(pHDS);
                }

                ProcClearOMTaskDS(ref dsFlds);
            }

            catch (Exception exp)
            {
                // A bare throw rethrows the same exception with its original stack trace; every
                // catch block in this page does the same.
                throw;
            }
            return null;
        }



        /// <summary>
        /// Reverse of FnAssignToDataset: it fills the status spans from column values, then each
        /// control from row 0 of the matching table, and finally passes the dataset to
        /// FnGetOMTaskGroup.
        /// </summary>
        public object FnRetriveFromDs()
        {
            try
            {
                // These spans are filled through FnRtnColValue from column values held outside
                // dsFlds, not from a table row.
                sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
                sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
                sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
                sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");
                DataRow pHDS;

                // A missing row is created so that reading a fresh dataset yields blank controls
                // instead of an index error.
                if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                    dsFlds.Tables["LCK_tInstEnt"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
                // FnChkDBNull with "String" is applied before the conversion so that DBNull
                // columns do not reach Conversions.ToString directly.
                DTXTBrID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["DBrID"], "String"));
                TXTBrID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["BrID"], "String"));
                DLBLPrdID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["DPrdID"], "String"));
                LBLPrdID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["PrdID"], "String"));
                DTXTAcctID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["DAcctID"], "String"));
                TXTAcctID.Text = Conversions.ToString(this.FnChkDBNull(pHDS["AcctID"], "String"));
                LBLAcctName.Text = Conversions.ToString(this.FnChkDBNull(pHDS["AcctName"], "String"));
                LBLOpeningDt.Text = Conversions.ToString(this.FnChkDBNull(pHDS["OpeningDt"], "String"));
                LBLExpiryDt.Text = Conversions.ToString(this.FnChkDBNull(pHDS["ExpiryDt"], "String"));
                LBLAccStatus.Text = Conversions.ToString(this.FnChkDBNull(pHDS["AccStatus"], "String"));
                LBLPassword.Text = Conversions.ToString(this.FnChkDBNull(pHDS["Password"], "String"));
                // Decoded here because FnAssignToDataset stores Remarks encoded.
                MULRemarks.Text = objEncoder.Decode(Conversions.ToString(this.FnChkDBNull(pHDS["Remarks"], "String")));
                pHDS = null;

                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROL"].Rows[0];
                TXTNewPassWord.Text = Conversions.ToString(this.FnChkDBNull(pHDS["NewPassWord"], "String"));
                HDNOprBrID.Value = Conversions.ToString(this.FnChkDBNull(pHDS["OprBrID"], "String"));
                pHDS = null;

                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                HDN_HDU_PK_ID.Value = Conversions.ToString(this.FnChkDBNull(pHDS["HDU_PK_ID"], "String"));
                HDN_URL.Value = Conversions.ToString(this.FnChkDBNull(pHDS["URL"], "String"));
                HdnDynTlBrChange.Value = Conversions.ToString(this.FnChkDBNull(pHDS["DynTlBrChange"], "String"));
                pHDS = null;

                // The TBLOMTASK row is guaranteed before FnGetOMTaskGroup reads the dataset.
                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(pHDS);
                }

                FnGetOMTaskGroup(dsFlds);
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Empty body: when FnShowNonKeyFlds or another caller invokes it, it only returns null;
        /// the other empty FnEnable…/FnClear… stubs below behave the same way.
        /// </summary>
        public object FnClearParentFrmCtls()
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Clears the non-key display and entry controls and the hidden fields; the branch and
        /// account key boxes are left to FnClearKeyCtls, so a caller can reset either group alone.
        /// </summary>
        public object FnClearCtls()
        {
            try
            {
                LBLAcctName.Text = "";
                LBLOpeningDt.Text = "";
                LBLExpiryDt.Text = "";
                LBLAccStatus.Text = "";
                LBLPassword.Text = "";
                TXTNewPassWord.Text = "";
                MULRemarks.Text = objEncoder.Decode("");
                HDN_HDU_PK_ID.Value = "";
                HDN_URL.Value = "";
                HdnDynTlBrChange.Value = "";
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnClearParentFrmKeyCtls()
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Clears only the branch and account key boxes, both their display and value variants.
        /// </summary>
        public object FnClearKeyCtls()
        {
            try
            {
                DTXTBrID.Text = "";
                TXTBrID.Text = "";
                DTXTAcctID.Text = "";
                TXTAcctID.Text = "";
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Focus goes to TXTNewPassWord only if it is enabled, whether or not the page is a child
        /// page; a disabled control is skipped silently.
        /// </summary>
        public object FnFocusToFirstCtl()
        {
            try
            {
                if (IsChildPage == true)
                {
                    if (TXTNewPassWord.Enabled == true) SetFocus("TXTNewPassWord");
                }

                else if (TXTNewPassWord.Enabled == true) SetFocus("TXTNewPassWord");
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableParentFrmCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Toggles the non-key controls together; FnShowNonKeyFlds calls this with the opposite
        /// flag to FnEnableKeyCtls, so only one group is editable at a time.
        /// </summary>
        public object FnEnableCtls(bool Enabled)
        {
            try
            {
                LBLAcctName.Enabled = Enabled;
                LBLOpeningDt.Enabled = Enabled;
                LBLExpiryDt.Enabled = Enabled;
                LBLAccStatus.Enabled = Enabled;
                LBLPassword.Enabled = Enabled;
                TXTNewPassWord.Enabled = Enabled;
                MULRemarks.Enabled = Enabled;
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableParentFrmBtnCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableBtnCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableParentFrmKeyCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Toggles the key controls (branch, product label, account), the group used to look up a
        /// record.
        /// </summary>
        public object FnEnableKeyCtls(bool Enabled)
        {
            try
            {
                TXTBrID.Enabled = Enabled;
                LBLPrdID.Enabled = Enabled;
                TXTAcctID.Enabled = Enabled;
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableParentFrmSubKeyCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Toggles the two find buttons that sit beside the branch and account key boxes, updating
        /// both the Disabled state and the CSS class.
        /// </summary>
        public object FnEnableSubKeyCtls(bool Enabled)
        {
            try
            {
                TTFTXTBrID.Disabled = !Enabled;
                TTFTXTAcctID.Disabled = !Enabled;

                // The old class is removed before a new one is added so each button carries
                // exactly one of "find" or "finddisabled", matching its Disabled flag.
                TTFTXTBrID.Attributes.Remove("Class");
                TTFTXTAcctID.Attributes.Remove("Class");

                if (Enabled)
                {
                    TTFTXTBrID.Attributes.Add("Class", "find");
                    TTFTXTAcctID.Attributes.Add("Class", "find");
                }

                else
                {
                    TTFTXTBrID.Attributes.Add("Class", "finddisabled");
                    TTFTXTAcctID.Attributes.Add("Class", "finddisabled");
                }
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableParentFrmSubCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        public object FnEnableSubCtls(bool Enabled)
        {
            try
            {
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// When SetXml is true it copies column CtlName from row 0 of table TableName into Hdnxml;
        /// the table must already have a row or Rows[0] throws. When SetXml is false it does
        /// nothing.
        /// </summary>
        public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
        {
            try
            {
                if (SetXml) Hdnxml.Value = Conversions.ToString(dsFlds.Tables[TableName].Rows[0][CtlName]);
            }

            catch (Exception exp)
            {
                throw;
            }

            return null;
        }



        /// <summary>
        /// Sets every mapped column in row 0 of each table to an empty string, creating rows where
        /// missing, so that the next serialization or FnRetriveFromDs sees blank values.
        /// </summary>
        public object FnClearDataset()
        {
            try
            {
                DataRow pHDS;

                if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                    dsFlds.Tables["LCK_tInstEnt"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
                pHDS["DBrID"] = "";
                pHDS["BrID"] = "";
                pHDS["DPrdID"] = "";
                pHDS["PrdID"] = "";
                pHDS["DAcctID"] = "";
                pHDS["AcctID"] = "";
                pHDS["AcctName"] = "";
                pHDS["OpeningDt"] = "";
                pHDS["ExpiryDt"] = "";
                pHDS["AccStatus"] = "";
                pHDS["Password"] = "";
                pHDS["Remarks"] = "";
                pHDS = null;

                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROL"].Rows[0];
                pHDS["NewPassWord"] = "";
                pHDS["OprBrID"] = "";
                pHDS = null;

                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(pHDS);
                }

                pHDS = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                pHDS["HDU_PK_ID"] = "";
                pHDS["URL"] = "";
                pHDS["DynTlBrChange"] = "";
                pHDS = null;

                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    pHDS = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(pHDS);
                }

                ProcClearOMTaskDS(ref dsFlds);
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Switches the page between key-entry mode (ShwNonKeyflds false: key fields and find
        /// buttons on, other fields off) and edit mode (true: the reverse), then optionally focuses
        /// the first control of the active group.
        /// </summary>
        public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
        {
            try
            {
                // On a child page all parent-form controls are disabled regardless of mode;
                // otherwise they follow the same key/non-key split as this page.
                if (IsChildPage)
                {
                    FnEnableParentFrmCtls(false);
                    FnEnableParentFrmSubCtls(false);
                    FnEnableParentFrmKeyCtls(false);
                    FnEnableParentFrmSubKeyCtls(false);
                }
                else
                {
                    FnEnableParentFrmCtls(ShwNonKeyflds);
                    FnEnableParentFrmSubCtls(ShwNonKeyflds);
                    FnEnableParentFrmKeyCtls(!ShwNonKeyflds);
                    FnEnableParentFrmSubKeyCtls(!ShwNonKeyflds);
                }

                FnEnableCtls(ShwNonKeyflds);
                FnEnableSubCtls(ShwNonKeyflds);
                FnEnableKeyCtls(!ShwNonKeyflds);
                FnEnableSubKeyCtls(!ShwNonKeyflds);

                // For example, FnShowNonKeyFlds(true) focuses TXTNewPassWord and
                // FnShowNonKeyFlds(false) focuses TXTBrID, each only if that control is enabled.
                if (IsSetFocus)
                {
                    if (ShwNonKeyflds) FnFocusToFirstCtl(); else FnFocusToFirstKCtl();
                }
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Focuses the branch key box when it is enabled; both the child-page and the normal branch
        /// take the same action.
        /// </summary>
        public object FnFocusToFirstKCtl()
        {
            try
            {
                if (IsChildPage == true)
                {
                    if (TXTBrID.Enabled == true) SetFocus("TXTBrID");
                }
                else if (TXTBrID.Enabled == true) SetFocus("TXTBrID");
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Submit path: controls go into the dataset, evDateTime is stamped, the serialized dataset
        /// goes to objOMan.FnSetToDB, and the reply is loaded back into ColnEntVar and dsFlds
        /// before returned tasks run.
        /// </summary>
        public object FnExecuteValues()
        {
            try
            {
                FnAssignToDataset();
                // evDateTime is the current date in Global_asax.DateFormat, followed by two spaces
                // and the TimeSpan text of the time of day, for example "<date>
                // 14:05:09.1234567".
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                // blnAllowOverride is passed to FnSetToDB as a string here, while FnCallFrmUIEvent
                // and FnInitPage receive it as-is.
                string[] RetArray = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
                // RetArray[1] holds the reply XML; parsing it overwrites ColnEntVar and dsFlds
                // through ref and sets StrRtnErrMsg, so anything read afterwards reflects the
                // reply.
                objXmlMsg.FuncGetXMLString(RetArray[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                // RetArray[0] is the status or result string handed back to the caller.
                object RetValue = RetArray[0];
                // Runs after the reply is parsed, so FnExecuteTask sees the evTaskName value
                // returned by this call.
                FnExecuteTask(false);
                return RetValue;
            }

            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Runs the same steps as FnExecuteValues: assign, stamp evDateTime, FnSetToDB, parse the
        /// reply, then execute tasks.
        /// </summary>
        public object FnPrintValues()
        {
            try
            {
                FnAssignToDataset();
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                string[] RetArray = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
                objXmlMsg.FuncGetXMLString(RetArray[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                object RetValue = RetArray[0];
                FnExecuteTask(false);
                return RetValue;
            }

            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Sends the current screen state plus the triggering control and event names to
        /// objOMan.FnCallFrmUIEvent and returns RetArray[0]; the reply replaces ColnEntVar and
        /// dsFlds just as on submit.
        /// </summary>
        public string FnUIEventRtnFuncs(string CtlName, string EventName)
        {
            try
            {
                FnAssignToDataset();
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                string[] RetArray = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
                objXmlMsg.FuncGetXMLString(RetArray[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                string RetValue = RetArray[0];
                FnExecuteTask(false);
                return RetValue;
            }

            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Unlike the other round-trip methods it does not call FnAssignToDataset first, so the
        /// dataset is sent to FnInitPage as it currently stands, without reading the controls.
        /// </summary>
        public string FnPageInitFuncs()
        {
            try
            {
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                string[] RetArray = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
                objXmlMsg.FuncGetXMLString(RetArray[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                string RetValue = RetArray[0];
                FnExecuteTask(false);
                return RetValue;
            }

            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Splits Value on "|" and either builds a script calling FnName once per part or, when
        /// FnName is empty, passes each part to FnExeCuteServerTasks and returns null. Example:
        /// Value "A|B" with FnName "FnExecuteTasks" gives
        /// "FnExecuteTasks('A');FnExecuteTasks('B');".
        /// </summary>
        private string FnSplitTaskGrp(string Value, string FnName)
        {
            try
            {
                string Script = null;
                // Limit -1 keeps every part, and a binary compare splits only on the literal "|".
                string[] ArrSplit = Strings.Split(Value, "|", -1, CompareMethod.Binary);
                int count = ArrSplit.Length - 1;
                int index = 0;

                while (index <= count)
                {
                    if (Operators.CompareString(FnName, "", false) != 0)
                    {
                        // Each part is placed between single quotes as written, so the task names
                        // end up inside JavaScript string literals.
                        Script = Script + FnName + "('" + ArrSplit[index] + "');";
                    }

                    else
                    {
                        // The server branch leaves Script null, so its return value is only useful
                        // for the script branch.
                        FnExeCuteServerTasks(ArrSplit[index]);
                    }

                    index++;
                }

                return Script;
            }
            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Reads evTaskName into ViewState, and if it is not empty, registers a startup script that
        /// calls FnExecuteTasks for each "|"-separated task, runs the same tasks on the server,
        /// then calls AsgnEntColintoStorage. Always returns null.
        /// </summary>
        public string FnExecuteTask(bool IsFromPB = false)
        {
            try
            {
                // Stored in ViewState, so the last task list stays with the page across postbacks.
                ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
                string Script;

                if (Operators.ConditionalCompareObjectNotEqual(ViewState["ScrTaskName"], "", false))
                {
                    // The script is wrapped in its own SCRIPT tags because RegisterStartupScript
                    // emits the text exactly as given.
                    Script = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";

                    // Distinct keys let a normal call and an IsFromPB call each register a script
                    // in the same request, since a second registration under an existing key is
                    // ignored.
                    if (!IsFromPB) RegisterStartupScript("ExecuteTask", Script);
                    else
                    {
                        RegisterStartupScript("DefaultExecuteTask", Script);
                    }

                    // The second pass with an empty function name sends each task to
                    // FnExeCuteServerTasks instead of building script.
                    FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "");
                    this.AsgnEntColintoStorage();
                }
            }

            catch (Exception exp)
            {
                throw;
            }
            return null;
        }



        /// <summary>
        /// Returns a fixed XML list that pairs each page control name with the caption to display
        /// for it, including PGCaption for the page title.
        /// </summary>
        public string FnXMLforCaption()
        {
            try
            {
                return "<DETAIL>  <Table>    <PageCtlName>AccStatus</PageCtlName>    <PageCtlCaption>Account Status</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctID</PageCtlName>    <PageCtlCaption>Account ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctName</PageCtlName>    <PageCtlCaption>Account Name</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BrID</PageCtlName>    <PageCtlCaption>Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ExpiryDt</PageCtlName>    <PageCtlCaption>Expiry Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>NewPassWord</PageCtlName>    <PageCtlCaption>New PassWord</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OpeningDt</PageCtlName>    <PageCtlCaption>Opening Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OprBrID</PageCtlName>    <PageCtlCaption>OprBrID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Password</PageCtlName>    <PageCtlCaption>Old Password</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PGCaption</PageCtlName>    <PageCtlCaption>Locker PassWord Change</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrdID</PageCtlName>    <PageCtlCaption>Product ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Remarks</PageCtlName>    <PageCtlCaption>Remarks</PageCtlCaption>  </Table></DETAIL>";
            }

            catch (Exception exp)
            {
                throw;
            }
        }



        /// <summary>
        /// Called once per task by FnSplitTaskGrp on the server pass; it returns null for every
        /// task name.
        /// </summary>
        private object FnExeCuteServerTasks(string TaskName)
        {
            return null;
        }


    }

}
