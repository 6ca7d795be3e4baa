/*
 * Drives a locker account creation page by clearing, enabling and focusing its controls, keeping a
 * server-side dataset in step, and exchanging that dataset with the server. For a submit, print or
 * UI event, FnAssignToDataset runs first. The time is then stamped into evDateTime, and objXmlMsg
 * serialises ColnEntVar and dsFlds for objOMan. The reply's second element is parsed back into
 * ColnEntVar and dsFlds, and FnExecuteTask then turns the returned evTaskName list into startup
 * script. dsFlds, ColnEntVar and ViewState["ScrTaskName"] are the shared state, and FnClearDataset
 * guarantees row 0 in each table that later code indexes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WELNONOFRW.FRW.TTXMLMessage;
using System.Xml.Linq;

namespace WELNONO
{
public partial class UL_Lck_AcctCreation_Add : System.Web.UI.Page
{
    /// <summary>
    /// Blanks the non-key page controls and hidden fields. It leaves the account ID pair alone, so
    /// a full reset also needs FnClearKeyCtls; the return value is always null.
    /// </summary>
    public object FnClearCtls()
    {
        try
        {
            //  To Clear Screen Mode
            this.HDNScrMVal.Value = "";
            this.HDNMnuID.Value = "";
            this.HDNBusnsDate.Value = "";
            //  To Clear Value
            this.DTXTCusBrID.Text = "";
            this.TXTCusBrID.Text = "";
            //  To Clear Value
            this.DTXTCusID.Text = "";
            this.TXTCusID.Text = "";
            //  To Clear Value
            this.LBLAcctName.Text = "";
            //  To Clear Value
            this.LBLDOB.Text = "";
            //  To Clear Value
            object chkAcctLevelAdd = this.CHKAcctLevelAdd;
            // FnSetBlnValue takes a ref object, and a property can't be passed by ref, so the
            // checkbox goes through a local object variable and is cast back afterwards;
            // Convert.ToString(false) yields "False".
            this.FnSetBlnValue(ref chkAcctLevelAdd, Convert.ToString(false));
            this.CHKAcctLevelAdd = (CheckBox)chkAcctLevelAdd;
            //  To Clear Value
            this.HDNAddressHdn.Value = "";
            //  To Clear Value
            this.HDNAddressRdOnly.Value = "";
            //  To Clear Value
            this.CBOAcctType.ClearSelection();
            //  To Clear Value
            this.TTDOpeningDt.Text = "";
            //  To Clear Value
            this.TTNTennureMonths.Text = "";
            //  To Clear Value
            this.LBLExpiryDt.Text = "";
            //  To Clear Value
            this.TXTSize.Text = "";
            //  To Clear Value
            this.HDNSafeID.Value = "";
            //  To Clear Value
            this.CBOCyID.ClearSelection();
            //  To Clear Value
            this.CKLChargeId.ClearSelection();
            //  To Clear Value
            this.HDNAcctCharge.Value = "";
            //  To Clear Value
            this.MULRemarks.Text = objEncoder.Decode("");
            // These four hidden fields carry the same names as the TBLCONTROLDEF columns that
            // FnClearDataset resets.
            this.HDN_HDU_PK_ID.Value = "";
            this.HDN_URL.Value = "";
            //   To Clear Value
            this.HdnDynTlBrChange.Value = "";
            //   To Clear Value
            this.HDNDisableAll.Value = "";
        }
        catch (Exception)
        {
            // A bare throw rethrows the same exception with its original stack trace, so this
            // catch changes nothing for callers; the same pattern recurs throughout the file.
            throw;
        }
        return null;
    }

    //  To clear parent form's Key and Sub-Key Controls
    public object FnClearParentFrmKeyCtls()
    {
        //  To Clear parent form's Key Controls
        //  To Clear parent form's Sub-Key Controls
        return null;
    }

    //  To Clear Controls
    public object FnClearKeyCtls()
    {
        // Clears only the account ID display and value boxes; the branch and product key controls
        // are not cleared here.
        try
        {
            //  To Clear Value
            this.DTXTAcctID.Text = "";
            this.TXTAcctID.Text = "";
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To Focus Mandatory Control
    public object FnFocusToFirstCtl()
    {
        try
        {
            // Both branches give focus to TXTCusBrID only when it is enabled, so no focus is set
            // while the non-key controls are locked.
            if (IsChildPage)
            {
                if (this.TXTCusBrID.Enabled)
                    this.SetFocus("TXTCusBrID");
            }
            else if (this.TXTCusBrID.Enabled)
                this.SetFocus("TXTCusBrID");
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To clear parent form's Controls
    public object FnEnableParentFrmCtls(bool Enabled)
    {
        try
        {
        }
        catch (Exception)
        {

            throw;
        }
        return null;
    }

    //   To Enable/Disable Controls - Enable = True/False
    public object FnEnableCtls(bool Enabled)
    {
        try
        {
            // Each control listed follows the single flag, labels included, so display-only fields
            // look disabled together with the inputs.
            this.TXTCusBrID.Enabled = Enabled;
            this.TXTCusID.Enabled = Enabled;
            this.LBLAcctName.Enabled = Enabled;
            this.LBLDOB.Enabled = Enabled;
            this.CHKAcctLevelAdd.Enabled = Enabled;
            // ADDADDRESS is an HTML control with a Disabled property, so the flag is inverted;
            // FnEnableBtnCtls writes the same property, and whichever runs last decides its state.
            this.ADDADDRESS.Disabled = !Enabled;
            this.CBOAcctType.Enabled = Enabled;
            this.TTDOpeningDt.Enabled = Enabled;
            this.TTNTennureMonths.Enabled = Enabled;
            this.LBLExpiryDt.Enabled = Enabled;
            this.TXTSize.Enabled = Enabled;
            this.CBOCyID.Enabled = Enabled;
            this.CKLChargeId.Enabled = Enabled;
            this.MULRemarks.Enabled = Enabled;
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }


    //  To clear parent form's Buttons
    public object FnEnableParentFrmBtnCtls(bool Enabled)
    {
        try
        {
        }
        catch (Exception)
        {

            throw;
        }
        return null;
    }

    //   To Enable/Disable  Buttons - Enable = True/False
    public object FnEnableBtnCtls(bool Enabled)
    {
        try
        {
            this.ADDADDRESS.Disabled = !Enabled;
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To clear parent form's Key Controls
    public object FnEnableParentFrmKeyCtls(bool Enabled)
    {
        //  To Clear parent form's Key Controls
        //  To Clear parent form's Sub-Key Controls
        return null;
    }

    //  To Enable/Disable Controls - Enable = True/False
    public object FnEnableKeyCtls(bool Enabled)
    {
        try
        {
            // Key controls are branch, product and account ID; FnShowNonKeyFlds always passes
            // these the opposite flag to the non-key controls.
            this.TXTBrID.Enabled = Enabled;
            this.LBLPrdID.Enabled = Enabled;
            this.TXTAcctID.Enabled = Enabled;
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To clear parent form's Sub-Key Controls
    public object FnEnableParentFrmSubKeyCtls(bool Enabled)
    {
        //  To Clear parent form's Key Controls
        //  To Clear parent form's Sub-Key Controls
        return null;
    }

    //  To Enable/Disable Controls - Enable = True/False
    public object FnEnableSubKeyCtls(bool Enabled)
    {
        try
        {
            // Disables the lookup buttons for the key fields and swaps their CSS class to match.
            this.TTFTXTBrID.Disabled = !Enabled;
            this.TTFTXTAcctID.Disabled = !Enabled;
            // Class is removed before it is added again, so the control ends up with the class for
            // its current state, find when enabled and finddisabled when not.
            this.TTFTXTBrID.Attributes.Remove("Class");
            this.TTFTXTAcctID.Attributes.Remove("Class");
            if (Enabled)
            {
                this.TTFTXTBrID.Attributes.Add("Class", "find");
                this.TTFTXTAcctID.Attributes.Add("Class", "find");
            }
            else
            {
                this.TTFTXTBrID.Attributes.Add("Class", "finddisabled");
                this.TTFTXTAcctID.Attributes.Add("Class", "finddisabled");
            }
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To clear parent form's Sub Controls
    public object FnEnableParentFrmSubCtls(bool Enabled)
    {
        try
        {
        }
        catch (Exception)
        {

            throw;
        }
        return null;
    }

    //   To Enable/Disable Controls - Enable = True/False
    public object FnEnableSubCtls(bool Enabled)
    {
        try
        {
            // Same pattern as FnEnableSubCtls' key counterpart, but for the customer, size and
            // customer branch lookup buttons, which follow the non-key flag.
            this.TTFTXTCusID.Disabled = !Enabled;
            this.TTFTXTSize.Disabled = !Enabled;
            this.TTFTXTCusBrID.Disabled = !Enabled;
            this.TTFTXTCusID.Attributes.Remove("Class");
            this.TTFTXTSize.Attributes.Remove("Class");
            this.TTFTXTCusBrID.Attributes.Remove("Class");
            if (Enabled)
            {
                this.TTFTXTCusID.Attributes.Add("Class", "find");
                this.TTFTXTSize.Attributes.Add("Class", "find");
                this.TTFTXTCusBrID.Attributes.Add("Class", "find");
            }
            else
            {
                this.TTFTXTCusID.Attributes.Add("Class", "finddisabled");
                this.TTFTXTSize.Attributes.Add("Class", "finddisabled");
                this.TTFTXTCusBrID.Attributes.Add("Class", "finddisabled");
            }
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }


    /// <summary>
    /// Only the set direction does anything. With SetXml true it copies column CtlName of row 0 of
    /// table TableName into Hdnxml, and with false it returns without change. For example
    /// ("ADDRESS", "SAM_tAddDetl", true) copies the address cell, a DBNull cell becomes "", and a
    /// table with no rows throws.
    /// </summary>
    public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
    {
        try
        {
            //  Code is for Get/Set XML from HTML Hidden Variable
            //  CtlName is Control Name which is in server  
            //  TableName is Table Name from the server side dataset
            if (SetXml)
                this.Hdnxml.Value = Convert.ToString(this.dsFlds.Tables[TableName].Rows[0][CtlName]);
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    /// <summary>
    /// Gives each working table exactly one cleared row 0, creating it when the table is empty and
    /// reusing the existing one otherwise; rows after the first are left untouched.
    /// </summary>
    public object FnClearDataset()
    {
        try
        {
            DataRow r;
            // Without this row, the Rows[0] indexing just below would throw on an empty table.
            if ((this.dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["LCK_tInstEnt"].NewRow();
                this.dsFlds.Tables["LCK_tInstEnt"].Rows.Add(r);
            }
            r = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            r["DBrID"] = "";
            r["BrID"] = "";
            r["DPrdID"] = "";
            r["PrdID"] = "";
            r["DAcctID"] = "";
            r["AcctID"] = "";
            r["DCusID"] = "";
            r["CusID"] = "";
            r["AcctName"] = "";
            r["AcctLevelAdd"] = "";
            r["AcctType"] = "";
            r["OpeningDt"] = "";
            // TennureMonths is reset to 0 rather than an empty string, unlike every other field
            // here.
            r["TennureMonths"] = 0;
            r["ExpiryDt"] = "";
            r["Size"] = "";
            r["SafeID"] = "";
            r["CyID"] = "";
            r["Remarks"] = "";
            r = null;

            if ((this.dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["TBLCONTROL"].NewRow();
                this.dsFlds.Tables["TBLCONTROL"].Rows.Add(r);
            }
            r = dsFlds.Tables["TBLCONTROL"].Rows[0];
            r["ScrMVal"] = "";
            r["MnuID"] = "";
            r["BusnsDate"] = "";
            r["OprBrID"] = "";
            r["DCusBrID"] = "";
            r["CusBrID"] = "";
            r["AddressHdn"] = "";
            r["AddressRdOnly"] = "";
            r["AcctCharge"] = "";
            r = null;

            if ((this.dsFlds.Tables["CUS_tCusMst"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["CUS_tCusMst"].NewRow();
                this.dsFlds.Tables["CUS_tCusMst"].Rows.Add(r);
            }
            r = dsFlds.Tables["CUS_tCusMst"].Rows[0];
            r["DOB"] = "";
            r = null;

            if ((this.dsFlds.Tables["SAM_tAddDetl"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["SAM_tAddDetl"].NewRow();
                this.dsFlds.Tables["SAM_tAddDetl"].Rows.Add(r);
            }
            r = dsFlds.Tables["SAM_tAddDetl"].Rows[0];
            r["ADDRESS"] = "";
            r = null;

            if ((this.dsFlds.Tables["LON_tAcctCharges"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["LON_tAcctCharges"].NewRow();
                this.dsFlds.Tables["LON_tAcctCharges"].Rows.Add(r);
            }
            r = dsFlds.Tables["LON_tAcctCharges"].Rows[0];
            r["ChargeId"] = "";
            r = null;

            //    added new for HDU Page
            if ((this.dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                this.dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(r);
            }
            r = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
            r["HDU_PK_ID"] = "";
            r["URL"] = "";
            r["DynTlBrChange"] = "";
            r["DisableAll"] = "";
            r = null;


            //    added new for TaskSupport
            if ((this.dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0))
            {
                r = this.dsFlds.Tables["TBLOMTASK"].NewRow();
                this.dsFlds.Tables["TBLOMTASK"].Rows.Add(r);
                r = null;
            }
            ProcClearOMTaskDS(ref dsFlds);
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }


    //    To Show NonKey Fields
    public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
    {
        try
        {
            // A child page locks every parent-form group whatever the flag. A standalone page
            // splits them the same way as its own controls: non-key groups follow the flag and key
            // groups take its opposite.
            if (IsChildPage)
            {
                this.FnEnableParentFrmCtls(false);
                this.FnEnableParentFrmSubCtls(false);
                this.FnEnableParentFrmKeyCtls(false);
                this.FnEnableParentFrmSubKeyCtls(false);
            }
            else
            {
                this.FnEnableParentFrmCtls(ShwNonKeyflds);
                this.FnEnableParentFrmSubCtls(ShwNonKeyflds);
                this.FnEnableParentFrmKeyCtls(!ShwNonKeyflds);
                this.FnEnableParentFrmSubKeyCtls(!ShwNonKeyflds);
            }
            // With ShwNonKeyflds true the customer and locker fields and their lookups become
            // editable while branch, product and account ID lock; with false it is the reverse.
            this.FnEnableCtls(ShwNonKeyflds);
            this.FnEnableSubCtls(ShwNonKeyflds);
            this.FnEnableKeyCtls(!ShwNonKeyflds);
            this.FnEnableSubKeyCtls(!ShwNonKeyflds);
            // The else belongs to the inner if, so with IsSetFocus false neither focus method
            // runs; otherwise focus goes to TXTCusBrID or TXTBrID to match the side just enabled.
            if (IsSetFocus)
                if (ShwNonKeyflds)
                    this.FnFocusToFirstCtl();
                else
                    this.FnFocusToFirstKCtl();
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To Focus Mandatory Control - KEY FIELDS
    public object FnFocusToFirstKCtl()
    {
        try
        {
            if (IsChildPage)
            {
                if (this.TXTBrID.Enabled)
                    this.SetFocus("TXTBrID");
            }
            else if (this.TXTBrID.Enabled)
                this.SetFocus("TXTBrID");
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }



    //  To Execute the Business Function
    public object FnExecuteValues()
    {
        string[] MMVal;
        FnAssignToDataset();
        // The stamp is the date in Global_asax.DateFormat, two spaces, then TimeSpan text of the
        // time of day, for example 14:05:09.1234567. The date and the time come from two separate
        // reads of the clock.
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + @"  " + DateAndTime.Now.TimeOfDay, false);
        // The first element of the reply array is returned to the caller, and the second carries
        // the XML that refreshes the page's state.
        MMVal = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Convert.ToString(blnAllowOverride));
        // ColnEntVar and dsFlds are passed by ref and replaced from the reply, so any earlier
        // values in them are overwritten before FnExecuteTask reads evTaskName.
        objXmlMsg.FuncGetXMLString(MMVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
        FnExecuteTask();
        return MMVal[0];
    }

    //  To Print the Business Function
    public object FnPrintValues()
    {
        // Follows the same sequence as FnExecuteValues step for step, including the FnSetToDB
        // call.
        string[] MMVal;
        FnAssignToDataset();
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + @"  " + DateAndTime.Now.TimeOfDay, false);
        MMVal = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Convert.ToString(blnAllowOverride));
        objXmlMsg.FuncGetXMLString(MMVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
        FnExecuteTask();
        return MMVal[0];
    }

    //  To Get UI Events BOContext from the Server 
    public string FnUIEventRtnFuncs(string CtlName, string EventName)
    {
        string[] MMVal;
        FnAssignToDataset();
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + @"  " + DateAndTime.Now.TimeOfDay, false);
        // Unlike the submit path, this sends the control and event names along and passes
        // blnAllowOverride as a bool rather than as text.
        MMVal = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
        objXmlMsg.FuncGetXMLString(MMVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
        FnExecuteTask();
        return MMVal[0];
    }

    //  To Get Page Load Details BOContext from the Server 
    public string FnPageInitFuncs()
    {
        string[] MMVal;
        // FnAssignToDataset is not called here, so dsFlds is sent as it stands after loading or
        // clearing.
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + @"  " + DateAndTime.Now.TimeOfDay, false);
        MMVal = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
        objXmlMsg.FuncGetXMLString(MMVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
        FnExecuteTask();
        return MMVal[0];
    }

    //  COde to Split The Task Group Content
    private string FnSplitTaskGrp(string Value, string FnName)
    {
        // Splits Value on the pipe character. For example, "A|B" with FnName "FnExecuteTasks"
        // returns "FnExecuteTasks('A');FnExecuteTasks('B');". With an empty FnName it returns null
        // after handing each task to FnExeCuteServerTasks.
        string RtnTskGrpContent = null;
        try
        {
            string[] ArrTasks;
            int i;
            ArrTasks = Strings.Split(Value, "|", -1, CompareMethod.Binary);
            for (i = 0; i <= ArrTasks.Length - 1; i++)
            {
                // Strings.StrComp treats a null FnName the same as an empty one. A non-empty name
                // builds a script call for each task; an empty name hands each task to
                // FnExeCuteServerTasks instead.
                if (Strings.StrComp(FnName, "", CompareMethod.Binary) != 0)
                {
                    RtnTskGrpContent = RtnTskGrpContent + FnName + @"('" + ArrTasks[i] + @"');";
                }
                else
                {
                    FnExeCuteServerTasks(ArrTasks[i]);
                }
            }
        }
        catch (Exception)
        {
            throw;
        }
        return RtnTskGrpContent;
    }

    //  Code to Execute the Task
    //  It Writes the Client Side Script 
    public string FnExecuteTask(bool IsFromPB = false)
    {
        try
        {
            // The task list is kept in ViewState, so it is carried with the page across postbacks.
            this.ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
            string _ScrTask = null;
            // Visual Basic comparison treats a null value as equal to "", so both a missing and an
            // empty task name skip the script and server-task steps.
            if (Operators.ConditionalCompareObjectNotEqual(this.ViewState["ScrTaskName"], "", false))
            {
                // Builds one script block that calls FnExecuteTasks for each task in the group.
                _ScrTask = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Convert.ToString(this.ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
                // Startup scripts are registered once per key per request, so a later call with
                // the same key is ignored; the separate key for the IsFromPB case lets both
                // scripts be emitted.
                if (!IsFromPB)
                    RegisterStartupScript("ExecuteTask", _ScrTask);
                else
                    RegisterStartupScript("DefaultExecuteTask", _ScrTask);
                // A second pass over the same list with an empty function name sends every task to
                // FnExeCuteServerTasks instead of building script.
                FnSplitTaskGrp(Convert.ToString(this.ViewState["ScrTaskName"]), "");
                AsgnEntColintoStorage();
            }
        }
        catch (Exception)
        {
            throw;
        }
        return null;
    }

    //  To get Page Captions
    public string FnXMLforCaption()
    {
        try
        {
            // Each Table element pairs a control name with its display caption, and the PGCaption
            // entry holds the page title.
            return @"<DETAIL>  <Table>    <PageCtlName>AccountInfo</PageCtlName>    <PageCtlCaption>AccountInfo</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctCharge</PageCtlName>    <PageCtlCaption>AcctCharge</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctID</PageCtlName>    <PageCtlCaption>Account ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctLevelAdd</PageCtlName>    <PageCtlCaption>Account Level Address</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctName</PageCtlName>    <PageCtlCaption>Account Name</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctType</PageCtlName>    <PageCtlCaption>Account Type</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ADDRESS</PageCtlName>    <PageCtlCaption>ADDRESS</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AddressHdn</PageCtlName>    <PageCtlCaption>AddressHdn</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AddressRdOnly</PageCtlName>    <PageCtlCaption>AddressRdOnly</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BrID</PageCtlName>    <PageCtlCaption>Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BusnsDate</PageCtlName>    <PageCtlCaption>BusnsDate</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ChargeId</PageCtlName>    <PageCtlCaption>A/C Charge</PageCtlCaption>  </Table>  <Table>    <PageCtlName>CusBrID</PageCtlName>    <PageCtlCaption>Customer Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>CusID</PageCtlName>    <PageCtlCaption>Customer/Folio NO</PageCtlCaption>  </Table>  <Table>    <PageCtlName>CustomerInfo</PageCtlName>    <PageCtlCaption>CustomerInfo</PageCtlCaption>  </Table>  <Table>    <PageCtlName>CyID</PageCtlName>    <PageCtlCaption>Currency</PageCtlCaption>  </Table>  <Table>    <PageCtlName>DOB</PageCtlName>    <PageCtlCaption>Date of Birth</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ExpiryDt</PageCtlName>    <PageCtlCaption>Date of Expiry</PageCtlCaption>  </Table>  <Table>    <PageCtlName>LockerInfo</PageCtlName>    <PageCtlCaption>LockerInfo</PageCtlCaption>  </Table>  <Table>    <PageCtlName>MnuID</PageCtlName>    <PageCtlCaption>MnuID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OpeningDt</PageCtlName>    <PageCtlCaption>Date of Opening</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OprBrID</PageCtlName>    <PageCtlCaption>OprBrID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PGCaption</PageCtlName>    <PageCtlCaption>Locker Account Creation</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrdID</PageCtlName>    <PageCtlCaption>Product ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Remarks</PageCtlName>    <PageCtlCaption>Remarks</PageCtlCaption>  </Table>  <Table>    <PageCtlName>SafeID</PageCtlName>    <PageCtlCaption>Safe ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ScrMVal</PageCtlName>    <PageCtlCaption>ScrMVal</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Size</PageCtlName>    <PageCtlCaption>Size</PageCtlCaption>  </Table>  <Table>    <PageCtlName>TennureMonths</PageCtlName>    <PageCtlCaption>Period in Months</PageCtlCaption>  </Table></DETAIL>";
        }
        catch (Exception)
        {
            throw;
        }
    }


    //  To Execute the Server Tasks - TaskName is Server Task Name
    private object FnExeCuteServerTasks(string TaskName)
    {
        return null;
    }
}
}
