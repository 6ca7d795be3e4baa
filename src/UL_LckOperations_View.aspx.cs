/*
 * Moves one record between this page's controls and the shared dataset dsFlds: FnAssignToDataset
 * copies control values into row 0 of the LCK_tOperations, TBLCONTROL and TBLCONTROLDEF tables,
 * and FnRetriveFromDs copies them back out. The action methods FnExecuteValues, FnPrintValues and
 * FnUIEventRtnFuncs first gather the page into dsFlds, stamp evDateTime, serialize through
 * objXmlMsg, send the XML to objOMan, and parse the reply back into ColnEntVar and dsFlds.
 * FnExecuteTask then turns any returned evTaskName into browser script. FnPageInitFuncs follows
 * the same path without gathering the page. FnShowNonKeyFlds switches the screen between key entry
 * and detail entry by enabling one group of controls and disabling the other.
 */
using System;
using System.Data;
using System.Web;
using WELNONOFRW.FRW.TTXMLMessage;
using System.Web.Services;
using WELNONO.OM_Locker;
using WELNONOFRW.FRW.TTDeveloper;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WELNONO
{
    public partial class UL_LckOperations_View : System.Web.UI.Page
    {
        #region "Functions/Methods"
        // -------------------------------------------------
        // Description :This function will take the values in the page
        // and insert the details in the fields in the dataset 
        // -------------------------------------------------
        public object FnAssignToDataset()
        {
            // Each catch in this class only rethrows with a bare throw, so callers see the
            // original exception and stack trace, and the trailing return null is reached only on
            // success.
            try
            {
                DataRow dtrowNew;
                // Rows[0] below throws on an empty table, so a blank row is added first; every
                // table this method touches gets the same guard, which leaves each with at least
                // one row afterwards.
                if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["LCK_tOperations"].NewRow();
                    dsFlds.Tables["LCK_tOperations"].Rows.Add(dtrowNew);
                }
                DataRow dtrowLCK_tOperations_R1 = default(DataRow);
                // Only row 0 is ever read or written: the page edits a single record, and any
                // further rows in the table are left untouched.
                dtrowLCK_tOperations_R1 = dsFlds.Tables["LCK_tOperations"].Rows[0];
                // Each D-prefixed column is filled from its own D-prefixed control, separate from
                // the unprefixed pair, so both values of BrID, PrdID and AcctID travel to the
                // server.
                dtrowLCK_tOperations_R1["DBrID"] = DTXTBrID.Text;
                dtrowLCK_tOperations_R1["BrID"] = TXTBrID.Text;
                dtrowLCK_tOperations_R1["DPrdID"] = DLBLPrdID.Text;
                dtrowLCK_tOperations_R1["PrdID"] = LBLPrdID.Text;
                dtrowLCK_tOperations_R1["DAcctID"] = DTXTAcctID.Text;
                dtrowLCK_tOperations_R1["AcctID"] = TXTAcctID.Text;
                dtrowLCK_tOperations_R1["LckOprId"] = TXTLckOprId.Text;
                dtrowLCK_tOperations_R1["BusnsDt"] = VLBBusnsDt.Text;
                dtrowLCK_tOperations_R1["Operation"] = VLBOperation.Text;
                dtrowLCK_tOperations_R1["InTime"] = VLBInTime.Text;
                dtrowLCK_tOperations_R1["OutTime"] = VLBOutTime.Text;
                // Remarks is the only field passed through objEncoder; FnRetriveFromDs applies the
                // matching Decode, so the two methods must change together to keep the round trip
                // symmetric.
                dtrowLCK_tOperations_R1["Remarks"] = objEncoder.Encode(MULRemarks.Text);
                // Clearing the local reference does not touch the row, which stays in dsFlds with
                // the values just written.
                dtrowLCK_tOperations_R1 = null;
                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROL = default(DataRow);
                dtrowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
                // TBLCONTROL receives values from hidden fields rather than visible controls, so
                // they survive postbacks without being shown to the user.
                dtrowTBLCONTROL["OprBrID"] = HDNOprBrID.Value;
                dtrowTBLCONTROL["BusnsDate"] = HDNBusnsDate.Value;
                dtrowTBLCONTROL = null;
                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROLDEF = default(DataRow);
                dtrowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                dtrowTBLCONTROLDEF["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
                dtrowTBLCONTROLDEF["URL"] = HDN_URL.Value;
                dtrowTBLCONTROLDEF["DynTlBrChange"] = HdnDynTlBrChange.Value;
                dtrowTBLCONTROLDEF = null;
                // TBLOMTASK gets its guaranteed row before ProcClearOMTaskDS runs, so that call
                // always finds at least one row; it receives dsFlds by ref and can therefore
                // replace the dataset itself.
                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(dtrowNew);
                }
                ProcClearOMTaskDS(ref dsFlds);
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            // The object return type is never filled, so callers can rely only on side effects and
            // on exceptions.
            return null;
        }
        // -------------------------------------------------
        // Description :This function will take the database value 
        // and insert the details in the respective fields in the page 
        // -------------------------------------------------
        public object FnRetriveFromDs()
        {
            try
            {
                // The four status elements come from FnRtnColValue, not from dsFlds, so they
                // reflect ColnEntVar entries rather than the table rows.
                sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
                sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
                sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
                sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");
                DataRow dtrowNew;
                // Same empty-table guard as in FnAssignToDataset; here it means a dataset with no
                // rows yields blank controls instead of an index exception.
                if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["LCK_tOperations"].NewRow();
                    dsFlds.Tables["LCK_tOperations"].Rows.Add(dtrowNew);
                }
                DataRow dtrowLCK_tOperations_R1 = default(DataRow);
                dtrowLCK_tOperations_R1 = dsFlds.Tables["LCK_tOperations"].Rows[0];
                // FnChkDBNull is asked for the String form of each cell and the result is
                // converted again with Conversions.ToString, so every control receives a string.
                DTXTBrID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["DBrID"], "String"));
                TXTBrID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["BrID"], "String"));
                DLBLPrdID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["DPrdID"], "String"));
                LBLPrdID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["PrdID"], "String"));
                DTXTAcctID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["DAcctID"], "String"));
                TXTAcctID.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["AcctID"], "String"));
                TXTLckOprId.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["LckOprId"], "String"));
                VLBBusnsDt.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["BusnsDt"], "String"));
                VLBOperation.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["Operation"], "String"));
                VLBInTime.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["InTime"], "String"));
                VLBOutTime.Text = Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["OutTime"], "String"));
                // Decode is the counterpart of the Encode applied when the dataset was filled.
                MULRemarks.Text = objEncoder.Decode(Conversions.ToString(FnChkDBNull(dtrowLCK_tOperations_R1["Remarks"], "String")));
                dtrowLCK_tOperations_R1 = null;
                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROL = default(DataRow);
                dtrowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
                // Restores the hidden fields that FnAssignToDataset reads from, so a value loaded
                // here is sent back unchanged on the next action.
                HDNOprBrID.Value = Conversions.ToString(FnChkDBNull(dtrowTBLCONTROL["OprBrID"], "String"));
                HDNBusnsDate.Value = Conversions.ToString(FnChkDBNull(dtrowTBLCONTROL["BusnsDate"], "String"));
                dtrowTBLCONTROL = null;
                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROLDEF = default(DataRow);
                dtrowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                HDN_HDU_PK_ID.Value = Conversions.ToString(FnChkDBNull(dtrowTBLCONTROLDEF["HDU_PK_ID"], "String"));
                HDN_URL.Value = Conversions.ToString(FnChkDBNull(dtrowTBLCONTROLDEF["URL"], "String"));
                HdnDynTlBrChange.Value = Conversions.ToString(FnChkDBNull(dtrowTBLCONTROLDEF["DynTlBrChange"], "String"));
                dtrowTBLCONTROLDEF = null;
                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(dtrowNew);
                }
                // After the row guard, FnGetOMTaskGroup receives the whole dataset; it is handed
                // dsFlds by value here, unlike ProcClearOMTaskDS, which takes it by ref.
                FnGetOMTaskGroup(dsFlds);
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will clear 
        // the control(s) in the parent frame using java script
        // -------------------------------------------------
        public object FnClearParentFrmCtls()
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will clear 
        // the controls in the screen 
        // -------------------------------------------------
        public object FnClearCtls()
        {
            try
            {
                // Clears only the non-key inputs and the TBLCONTROLDEF hidden fields; the key
                // controls are cleared separately by FnClearKeyCtls, and neither method touches
                // the product labels or the TBLCONTROL hidden fields.
                VLBBusnsDt.Text = "";
                VLBOperation.Text = "";
                VLBInTime.Text = "";
                VLBOutTime.Text = "";
                // The remarks box receives whatever objEncoder.Decode returns for an empty string,
                // keeping the same path FnRetriveFromDs uses.
                MULRemarks.Text = objEncoder.Decode("");
                HDN_HDU_PK_ID.Value = "";
                HDN_URL.Value = "";
                HdnDynTlBrChange.Value = "";
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will clear 
        // the key control(s) in the parent frame using java script
        // -------------------------------------------------
        public object FnClearParentFrmKeyCtls()
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will clear 
        // the key controls in the screen 
        // -------------------------------------------------
        public object FnClearKeyCtls()
        {
            try
            {
                // Clears the key text boxes and their D-prefixed partners; the product labels keep
                // their text.
                DTXTBrID.Text = "";
                TXTBrID.Text = "";
                DTXTAcctID.Text = "";
                TXTAcctID.Text = "";
                TXTLckOprId.Text = "";
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will set the focus 
        // to first non key control
        // -------------------------------------------------
        public object FnFocusToFirstCtl()
        {
            try
            {
                // Both branches make the same call, so IsChildPage does not change the result:
                // focus moves to VLBBusnsDt only when it is enabled, and is left where it was
                // otherwise.
                if (IsChildPage)
                {
                    if (VLBBusnsDt.Enabled) SetFocus("VLBBusnsDt");
                }
                else
                {
                    if (VLBBusnsDt.Enabled) SetFocus("VLBBusnsDt");
                }
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the control(s) in the parent frame
        // -------------------------------------------------
        public object FnEnableParentFrmCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the controls in the screen 
        // -------------------------------------------------
        public object FnEnableCtls(bool Enabled)
        {
            try
            {
                // Toggles the five non-key inputs together; FnShowNonKeyFlds passes the opposite
                // flag to FnEnableKeyCtls, so the two groups are never both enabled through that
                // path.
                VLBBusnsDt.Enabled = Enabled;
                VLBOperation.Enabled = Enabled;
                VLBInTime.Enabled = Enabled;
                VLBOutTime.Enabled = Enabled;
                MULRemarks.Enabled = Enabled;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the control(s) in the parent frame
        // -------------------------------------------------
        public object FnEnableParentFrmBtnCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the buttons controls in the screen 
        // -------------------------------------------------
        public object FnEnableBtnCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the control(s) in the parent frame
        // -------------------------------------------------
        public object FnEnableParentFrmKeyCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the key controls in the screen 
        // -------------------------------------------------
        public object FnEnableKeyCtls(bool Enabled)
        {
            try
            {
                // Only the unprefixed key controls are toggled; the D-prefixed ones are not set
                // here, and the product label is included.
                TXTBrID.Enabled = Enabled;
                LBLPrdID.Enabled = Enabled;
                TXTAcctID.Enabled = Enabled;
                TXTLckOprId.Enabled = Enabled;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the controls in the parent frame
        // -------------------------------------------------
        public object FnEnableParentFrmSubKeyCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will accept an parameter 
        // and enable/disable the controls in the screen 
        // -------------------------------------------------
        public object FnEnableSubKeyCtls(bool Enabled)
        {
            try
            {
                // Disabled is the inverse of Enabled, so true here means the three find elements
                // become usable.
                TTFTXTBrID.Disabled = !Enabled;
                TTFTXTAcctID.Disabled = !Enabled;
                TTFTXTLckOprId.Disabled = !Enabled;
                // The Class attribute is removed first and then set to exactly one value, so each
                // element ends up with either find (when Enabled is true) or finddisabled (when
                // false).
                TTFTXTBrID.Attributes.Remove("Class");
                TTFTXTAcctID.Attributes.Remove("Class");
                TTFTXTLckOprId.Attributes.Remove("Class");
                if (Enabled)
                {
                    TTFTXTBrID.Attributes.Add("Class", "find");
                    TTFTXTAcctID.Attributes.Add("Class", "find");
                    TTFTXTLckOprId.Attributes.Add("Class", "find");
                }
                else
                {
                    TTFTXTBrID.Attributes.Add("Class", "finddisabled");
                    TTFTXTAcctID.Attributes.Add("Class", "finddisabled");
                    TTFTXTLckOprId.Attributes.Add("Class", "finddisabled");
                }
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the control(s) in the parent frame
        // -------------------------------------------------
        public object FnEnableParentFrmSubCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will recieve an parameter 
        // and enable/disable the controls in the screen 
        // -------------------------------------------------
        public object FnEnableSubCtls(bool Enabled)
        {
            try
            {
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will be called when underlying set/read xml 
        // task is from PBControls while additional details are exit on the page. This function will 
        // load/set the respective
        // Value intro the control(s) in the screen.
        // -------------------------------------------------
        public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
        {
            try
            {
                // With SetXml false nothing happens. With true, the cell at column CtlName of row
                // 0 in TableName is copied into Hdnxml; a table with no rows makes Rows[0] throw,
                // and the exception is rethrown.
                if (SetXml)
                    Hdnxml.Value = Conversions.ToString(dsFlds.Tables[TableName].Rows[0][CtlName]);
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will clear the 
        // value in all the DataTables in the dataset
        // -------------------------------------------------
        public object FnClearDataset()
        {
            try
            {
                DataRow dtrowNew;
                // Uses the same empty-table guard and the same column list as FnAssignToDataset,
                // so a column added there must also be added here to be cleared.
                if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["LCK_tOperations"].NewRow();
                    dsFlds.Tables["LCK_tOperations"].Rows.Add(dtrowNew);
                }
                DataRow dtrowLCK_tOperations_R1 = default(DataRow);
                dtrowLCK_tOperations_R1 = dsFlds.Tables["LCK_tOperations"].Rows[0];
                // Columns are set to empty strings, not DBNull, so a later FnRetriveFromDs fills
                // the controls with empty text.
                dtrowLCK_tOperations_R1["DBrID"] = "";
                dtrowLCK_tOperations_R1["BrID"] = "";
                dtrowLCK_tOperations_R1["DPrdID"] = "";
                dtrowLCK_tOperations_R1["PrdID"] = "";
                dtrowLCK_tOperations_R1["DAcctID"] = "";
                dtrowLCK_tOperations_R1["AcctID"] = "";
                dtrowLCK_tOperations_R1["LckOprId"] = "";
                dtrowLCK_tOperations_R1["BusnsDt"] = "";
                dtrowLCK_tOperations_R1["Operation"] = "";
                dtrowLCK_tOperations_R1["InTime"] = "";
                dtrowLCK_tOperations_R1["OutTime"] = "";
                dtrowLCK_tOperations_R1["Remarks"] = "";
                dtrowLCK_tOperations_R1 = null;
                if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROL"].NewRow();
                    dsFlds.Tables["TBLCONTROL"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROL = default(DataRow);
                dtrowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
                dtrowTBLCONTROL["OprBrID"] = "";
                dtrowTBLCONTROL["BusnsDate"] = "";
                dtrowTBLCONTROL = null;
                if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                    dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dtrowNew);
                }
                DataRow dtrowTBLCONTROLDEF = default(DataRow);
                dtrowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
                dtrowTBLCONTROLDEF["HDU_PK_ID"] = "";
                dtrowTBLCONTROLDEF["URL"] = "";
                dtrowTBLCONTROLDEF["DynTlBrChange"] = "";
                dtrowTBLCONTROLDEF = null;
                if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
                {
                    dtrowNew = dsFlds.Tables["TBLOMTASK"].NewRow();
                    dsFlds.Tables["TBLOMTASK"].Rows.Add(dtrowNew);
                }
                // The TBLOMTASK row is guaranteed just before this call, as in FnAssignToDataset.
                ProcClearOMTaskDS(ref dsFlds);
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will show/hide
        // the controls on the screen, based on the submit response state
        // -------------------------------------------------
        public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
        {
            try
            {
                // On a child page every parent-frame group is disabled whatever ShwNonKeyflds
                // says; otherwise parent detail groups follow ShwNonKeyflds and parent key groups
                // take its opposite.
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
                // The local screen always follows the flag: for example, ShwNonKeyflds true
                // enables the VLB fields and remarks, disables TXTBrID, LBLPrdID, TXTAcctID and
                // TXTLckOprId, and gives the three find elements the finddisabled class.
                FnEnableCtls(ShwNonKeyflds);
                FnEnableSubCtls(ShwNonKeyflds);
                FnEnableKeyCtls(!ShwNonKeyflds);
                FnEnableSubKeyCtls(!ShwNonKeyflds);
                // The else belongs to the inner if, so with IsSetFocus false no focus call is made
                // at all; with it true, detail mode focuses VLBBusnsDt and key mode focuses
                // TXTBrID, each only if enabled.
                if (IsSetFocus)
                    if (ShwNonKeyflds)
                        FnFocusToFirstCtl();
                    else
                    {
                        FnFocusToFirstKCtl();
                    }
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function will set the focus 
        // to first key control
        // -------------------------------------------------
        public object FnFocusToFirstKCtl()
        {
            try
            {
                // As in FnFocusToFirstCtl, both branches are identical, so focus goes to TXTBrID
                // whenever it is enabled.
                if (IsChildPage)
                {
                    if (TXTBrID.Enabled) SetFocus("TXTBrID");
                }
                else
                {
                    if (TXTBrID.Enabled) SetFocus("TXTBrID");
                }
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description :This function is invoked when the user
        // invokes save/modify/delete/authorize actions
        // -------------------------------------------------
        public object FnExecuteValues()
        {
            try
            {
                // The page must be gathered into dsFlds first; otherwise the XML sent below would
                // carry the values from the previous round trip.
                FnAssignToDataset();
                // The stamp is the current date in Global_asax.DateFormat, two spaces, then
                // TimeOfDay in the default TimeSpan form, for example hh:mm:ss followed by seven
                // fractional digits such as 14:05:09.1234567.
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                // FnSetToDB takes blnAllowOverride as a string here, converted with
                // Conversions.ToString; the reply must have at least two elements or the next line
                // throws.
                string[] L_arrString = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
                // Element 1 is parsed back into ColnEntVar and dsFlds by ref, so after this line
                // both hold the server's reply, including any evTaskName used by FnExecuteTask.
                objXmlMsg.FuncGetXMLString(L_arrString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				var L_resultString = L_arrString[0];
                // FnExecuteTask runs before returning, so any script it registers is part of this
                // response; element 0 is the value handed to the caller.
                FnExecuteTask(false);
				return L_resultString;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        // Description :This function is invoked when the user
        // invokes print option
        // -------------------------------------------------
        public object FnPrintValues()
        {
            try
            {
                // Same sequence as FnExecuteValues up to the reply parse, with an optional print
                // step added.
                FnAssignToDataset();
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                string[] L_arrString = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
                objXmlMsg.FuncGetXMLString(L_arrString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                // Only a reply with three or more elements carries print data; element 2 goes to
                // FnLoadPrint with an empty second argument, and a two-element reply simply skips
                // printing.
                bool L_mPrint = L_arrString.Length > 2;
                if (L_mPrint) FnLoadPrint(L_arrString[2], "");
                var L_resultString = L_arrString[0];
                FnExecuteTask(false);
				return L_resultString;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        // Description :This function is will be called when
        // an event is generated from the pb controls in the screen 
        // -------------------------------------------------
        public string FnUIEventRtnFuncs(string CtlName, string EventName)
        {
            try
            {
                FnAssignToDataset();
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                // FnCallFrmUIEvent returns the same layout as FnSetToDB: element 0 is the result,
                // element 1 is the reply XML.
                string[] L_arrString = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
                objXmlMsg.FuncGetXMLString(L_arrString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                var L_resultString = L_arrString[0];
                FnExecuteTask(false);
				return L_resultString;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        //Description :This function is invoked when the
        //initial task execution is success
        // -------------------------------------------------
        public string FnPageInitFuncs()
        {
            try
            {
                // No FnAssignToDataset call comes first, so the request carries dsFlds as it
                // already stands rather than the current control values.
                FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
                // FnInitPage takes blnAllowOverride as a bool, and its reply is handled like the
                // others: element 1 is parsed, element 0 is returned.
                string[] L_arrString = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
                objXmlMsg.FuncGetXMLString(L_arrString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
                var L_resultString = L_arrString[0];
                FnExecuteTask(false);
				return L_resultString;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        // Description: This function is splits the task 
        // and build the server side task group from the 
        // task names sent by xmldbfeed business objects
        // -------------------------------------------------
        private string FnSplitTaskGrp(string Value, string FnName)
        {
            try
            {
                string FunStr = null;
                // Strings.Split with a limit of -1 returns every piece, for example "A|B" gives
                // two entries, A and B.
                string[] strsplit = Strings.Split(Value, "|", -1, CompareMethod.Binary);
                int intdx;
                for (intdx = 0; intdx <= strsplit.Length - 1; intdx++)
                {
                    // With a function name, each piece becomes a call string, so Value "A|B" and
                    // FnName FnExecuteTasks build FnExecuteTasks('A');FnExecuteTasks('B'); and no
                    // server task runs.
                    if (FnName != "")
                    {
                        FunStr += FnName + "('" + strsplit[intdx] + "');";
                    }
                    else
                    {
                        // With an empty function name, each piece is handed to
                        // FnExeCuteServerTasks instead and FunStr stays null, so the method
                        // returns null.
                        FnExeCuteServerTasks(strsplit[intdx]);
                    }
                }
                // The += on a null string starts the concatenation from empty, so no initial value
                // is needed.
                return FunStr;
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        // Description: This function executes the task names 
        // sent by xmldbfeed business objects
        // Parameters : IsFromPB - invoked from post back control
        // -------------------------------------------------
        public string FnExecuteTask(bool IsFromPB = false)
        {
            try
            {
                // The task names are kept in ViewState under ScrTaskName, so they remain on the
                // page after this request.
                ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
                // The compare uses a binary (not text) comparison, and only a non-empty task list
                // causes script registration, the server pass and AsgnEntColintoStorage.
                if (Operators.ConditionalCompareObjectNotEqual(ViewState["ScrTaskName"], "", false))
                {
                    // The split result is wrapped in a script block, giving one FnExecuteTasks
                    // call per task name in the order they appear in evTaskName.
                    string FunPreScript = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
                    // The two keys differ, so a postback-control call and an ordinary call can
                    // both register script in one response; a second registration under the same
                    // key is ignored by the page.
                    if (!IsFromPB)
                        RegisterStartupScript("ExecuteTask", FunPreScript);
                    else
                    {
                        RegisterStartupScript("DefaultExecuteTask", FunPreScript);
                    }
                    // The same task list is walked a second time with an empty function name so
                    // each name also goes to FnExeCuteServerTasks.
                    FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "");
                    AsgnEntColintoStorage();
                }
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
            return null;
        }
        // -------------------------------------------------
        // Description: This function returns the xml for captions for the labels in the screen.
        // -------------------------------------------------
        public string FnXMLforCaption()
        {
            try
            {
                // Returns a fixed XML block of twelve Table entries, in alphabetical order of
                // PageCtlName, each mapping a column or page name to its caption; PGCaption holds
                // the page title rather than a column.
                return "<DETAIL>" + "  <Table>" + "    <PageCtlName>AcctID</PageCtlName>" + "    <PageCtlCaption>Account ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>BrID</PageCtlName>" + "    <PageCtlCaption>Branch ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>BusnsDate</PageCtlName>" + "    <PageCtlCaption>Business Date</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>BusnsDt</PageCtlName>" + "    <PageCtlCaption>Operation Date</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>InTime</PageCtlName>" + "    <PageCtlCaption>In Time</PageCtlCaption>" +
                       "  </Table>" + "  <Table>" + "    <PageCtlName>LckOprId</PageCtlName>" + "    <PageCtlCaption>Locker Operation ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>Operation</PageCtlName>" + "    <PageCtlCaption>Operation</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>OprBrID</PageCtlName>" + "    <PageCtlCaption>OprBRID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>OutTime</PageCtlName>" + "    <PageCtlCaption>Out Time</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>PGCaption</PageCtlName>" + "    <PageCtlCaption>Locker Operation Details</PageCtlCaption>" +
                       "  </Table>" + "  <Table>" + "    <PageCtlName>PrdID</PageCtlName>" + "    <PageCtlCaption>Product ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>Remarks</PageCtlName>" + "    <PageCtlCaption>Remarks</PageCtlCaption>" + "  </Table>" + "</DETAIL>";
            }
            catch (Exception L_clsExp)
            {

                throw;
            }
        }
        // -------------------------------------------------
        // Description: This function will be called by 
        // the FnExecuteTask method to execute the server task names 
        // -------------------------------------------------
        private object FnExeCuteServerTasks(string TaskName)
        {
            // Returns null without reading TaskName, so the server pass in FnExecuteTask has no
            // effect beyond the loop itself.
            return null;
        }
        #endregion
    }
}
