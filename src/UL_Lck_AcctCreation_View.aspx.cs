/*
 * Keeps one working DataSet, dsFlds, for a locker account page and passes it to a business layer
 * and back. FnExecuteValues, FnPrintValues, FnUIEventRtnFuncs and FnPageInitFuncs each stamp
 * evDateTime, turn ColnEntVar and dsFlds into XML for objOMan, and load the returned XML back into
 * the same variables. After each of these round trips, FnExecuteTask reads evTaskName, splits it
 * on "|" and registers a browser script calling FnExecuteTasks once per task. FnShowNonKeyFlds
 * makes either key or non-key controls editable, and FnXMLforCaption supplies fixed control
 * captions.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WELNONO
{
 public partial class UL_Lck_AcctCreation_View : System.Web.UI.Page
 {
 #region "UI Listed Functions "
 /// <summary>
 /// Makes sure each listed table has a row 0, adding an empty row if the table has none, then
 /// blanks the listed columns of that row. Only row 0 is touched, so any further rows keep their
 /// values. Returns null, or rethrows what failed.
 /// </summary>
 public object FnClearDataset()
 {
 try
 {
  DataRow drowIns;
  DataRow drowCtr;
  DataRow drowPrmK;
  if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
  {
   drowIns = dsFlds.Tables["LCK_tInstEnt"].NewRow();
   dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drowIns);
  }
  // Row 0 is read back whether it already existed or was just added, so callers can rely on
  // Rows[0] of this table existing.
  drowIns = dsFlds.Tables["LCK_tInstEnt"].Rows[0];

  drowIns["DBrID"] = "";
  drowIns["BrID"] = "";
  drowIns["DPrdID"] = "";
  drowIns["PrdID"] = "";
  drowIns["DAcctID"] = "";
  drowIns["AcctID"] = "";
  drowIns["DCusID"] = "";
  drowIns["CusID"] = "";
  drowIns["AcctName"] = "";
  drowIns["AcctLevelAdd"] = "";
  drowIns["AcctType"] = "";
  drowIns["OpeningDt"] = "";
  drowIns["TennureMonths"] = "";
  drowIns["ExpiryDt"] = "";
  drowIns["Size"] = "";
  drowIns["SafeID"] = "";
  drowIns["CyID"] = "";
  drowIns["Remarks"] = "";


  // Only the local reference is dropped; the row stays in the table.
  drowIns = null;

  if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
  {
   drowCtr = dsFlds.Tables["TBLCONTROL"].NewRow();
   dsFlds.Tables["TBLCONTROL"].Rows.Add(drowCtr);
  }
  drowCtr = dsFlds.Tables["TBLCONTROL"].Rows[0];

  drowCtr["ScrMVal"] = "";
  drowCtr["MnuID"] = "";
  drowCtr["BusnsDate"] = "";
  drowCtr["OprBrID"] = "";
  drowCtr["AddressHdn"] = "";
  drowCtr["AddressRdOnly"] = "";
  drowCtr["AcctCharge"] = "";
  drowCtr = null;
  if (dsFlds.Tables["CUS_tCusMst"].Rows.Count <= 0)
  {
   drowPrmK = dsFlds.Tables["CUS_tCusMst"].NewRow();
   dsFlds.Tables["CUS_tCusMst"].Rows.Add(drowPrmK);
  }
  // drowPrmK is reused in turn for CUS_tCusMst, SAM_tAddDetl and LON_tAcctCharges, and each one
  // gets just one column blanked.
  drowPrmK = dsFlds.Tables["CUS_tCusMst"].Rows[0];

  drowPrmK["DOB"] = "";
  drowPrmK = null;
  if (dsFlds.Tables["SAM_tAddDetl"].Rows.Count <= 0)
  {
   drowPrmK = dsFlds.Tables["SAM_tAddDetl"].NewRow();
   dsFlds.Tables["SAM_tAddDetl"].Rows.Add(drowPrmK);
  }
  drowPrmK = dsFlds.Tables["SAM_tAddDetl"].Rows[0];

  drowPrmK["ADDRESS"] = "";
  drowPrmK = null;
  if (dsFlds.Tables["LON_tAcctCharges"].Rows.Count <= 0)
  {
   drowPrmK = dsFlds.Tables["LON_tAcctCharges"].NewRow();
   dsFlds.Tables["LON_tAcctCharges"].Rows.Add(drowPrmK);
  }
  drowPrmK = dsFlds.Tables["LON_tAcctCharges"].Rows[0];

  drowPrmK["ChargeId"] = "";
  drowPrmK = null;
  if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
  {
   drowCtr = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
   dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drowCtr);
  }
  drowCtr = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];

  drowCtr["HDU_PK_ID"] = "";
  drowCtr["URL"] = "";
  drowCtr["DynTlBrChange"] = "";
  drowCtr["DisableAll"] = "";
  drowCtr = null;
  if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
  {
   drowCtr = dsFlds.Tables["TBLOMTASK"].NewRow();
   dsFlds.Tables["TBLOMTASK"].Rows.Add(drowCtr);
  }
  // The TBLOMTASK row is only created here; its columns are left to ProcClearOMTaskDS, which gets
  // dsFlds by ref.
  ProcClearOMTaskDS(ref dsFlds);


 }
 catch (Exception)
 {
  throw;
 }
 return null;
}

/// <summary>
/// A true ShwNonKeyflds enables the non-key controls and disables the key ones, and false does the
/// reverse, so only one group is editable at a time. On a child page, every parent form control is
/// disabled whatever the flag says. When IsSetFocus is true, focus goes to the first control of the
/// group that was just enabled.
/// </summary>
public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
{
 try
 {
  if (IsChildPage == true)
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
  if (IsSetFocus == true)
  {
   if (ShwNonKeyflds == true) FnFocusToFirstCtl(); else FnFocusToFirstKCtl();
  }
 }
 catch (Exception)
 {
  throw;
 }
 return null;
}

/// <summary>
/// Both branches act the same: focus moves to TXTBrID only when it is enabled, and otherwise stays
/// where it is.
/// </summary>
public object FnFocusToFirstKCtl()
{
 try
 {
  if (IsChildPage == true)
  {
   if (TXTBrID.Enabled) SetFocus("TXTBrID");
  }
  else
  {
   if (TXTBrID.Enabled) SetFocus("TXTBrID");
  }
 }
 catch (Exception)
 {
  throw;
 }
 return null;
}

/// <summary>
/// First copies the UI values into dsFlds. It then sends ColnEntVar, dsFlds and StrErrMsg as XML to
/// FnSetToDB, with blnAllowOverride turned into a string. strVals[0] becomes the return value.
/// strVals[1] is loaded back into ColnEntVar and dsFlds by ref, with errors going to StrRtnErrMsg.
/// FnExecuteTask must run after that reload, because it reads the evTaskName that the reply sets.
/// </summary>
public object FnExecuteValues()
{
 string[] strVals;
 object retVal;

 try
 {
  FnAssignToDataset();
  // The stamp is the date in Global_asax.DateFormat, two spaces, then the time of day, such as
  // 14:05:09.1234567.
  FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
  //Call Business Layer
  strVals = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));

  objXmlMsg.FuncGetXMLString(strVals[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);

  // If the reply holds fewer than two elements, the indexing above has already thrown before this
  // line is reached.
  retVal = strVals[0];
  FnExecuteTask();
 }
 catch (Exception)
 {
  throw;
 }
 return retVal;
}

/// <summary>
/// Runs the same steps and the same FnSetToDB call as FnExecuteValues, so its results reach the
/// database layer the same way.
/// </summary>
public object FnPrintValues()
{
 string[] strVals;
 object retVal;

 try
 {
  FnAssignToDataset();
  FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
  //Call Business Layer
  strVals = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));

  objXmlMsg.FuncGetXMLString(strVals[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);

  retVal = strVals[0];
  FnExecuteTask();


 }
 catch (Exception)
 {
  throw;
 }
 return retVal;
}

/// <summary>
/// Works the same way but calls FnCallFrmUIEvent, passing the control name, the event name and
/// blnAllowOverride as a bool. It returns the reply's first element as a string.
/// </summary>
public string FnUIEventRtnFuncs(string CtlName, string EventName)
{
 string[] strVals;
 string strRetVals;
 try
 {
  FnAssignToDataset();
  FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
  //Call Business Layer
  strVals = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);

  objXmlMsg.FuncGetXMLString(strVals[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);

  strRetVals = strVals[0];
  FnExecuteTask();
 }
 catch (Exception)
 {
  throw;
 }
 return strRetVals;
}

/// <summary>
/// Does not call FnAssignToDataset, so dsFlds is sent as it stands, without the current control
/// values.
/// </summary>
public string FnPageInitFuncs()
{
 string[] strVals;
 string strRetVals;
 try
 {
  FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
  //Call Business Layer
  strVals = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);

  objXmlMsg.FuncGetXMLString(strVals[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);

  strRetVals = strVals[0];
  FnExecuteTask();

 }
 catch (Exception)
 {
  throw;
 }
 return strRetVals;
}

/// <summary>
/// Splits Value on "|". With a non-empty FnName it builds a script call per piece, so "A|B" with
/// "FnExecuteTasks" gives "FnExecuteTasks('A');FnExecuteTasks('B');". strResult starts as null, and
/// appending to null in C# gives the text alone. With an empty FnName, each piece goes to
/// FnExeCuteServerTasks and the result stays null.
/// </summary>
private string FnSplitTaskGrp(string Value, string FnName)
{
 string[] strVals;
 int intCnt;
 string strResult = null;

 try
 {
  strVals = Strings.Split(Value, "|", -1, CompareMethod.Binary);
  for (intCnt = 0; intCnt <= strVals.Length - 1; intCnt++)
  {
   if (FnName != "")
   {
    strResult = strResult + FnName + "('" + strVals[intCnt] + "');";
   }
   else
   {
    FnExeCuteServerTasks(strVals[intCnt]);
   }

  }
  return strResult;
 }
 catch (Exception)
 {
  throw;
 }
}

public string FnExecuteTask(bool IsFromPB = false)
{
 string strScript;
 try
 {
  // The task name is kept in ViewState, and later code in this method reads it from there.
  ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
  if (Operators.ConditionalCompareObjectNotEqual(ViewState["ScrTaskName"], "", false))
  {
   // The task list is split twice: once here to build the browser calls, and once below to run the
   // server hook for each task.
   strScript = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
   if (IsFromPB == false)
   {
    // The two keys are different, so the normal and the print-button scripts can both be
    // registered in one request; ASP.NET ignores a second startup script under a key that is
    // already used.
    RegisterStartupScript("ExecuteTask", strScript);
   }
   else
   {
    RegisterStartupScript("DefaultExecuteTask", strScript);
   }
   FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "");
   // Entity values are written to storage only when a task name was returned.
   AsgnEntColintoStorage();
  }
 }
 catch (Exception)
 {
  throw;
 }
 return null;
}

/// <summary>
/// Returns fixed XML in which each Table pairs a control name with its caption, and PGCaption holds
/// the page title. To caption a new control, add another Table block. The spaces between the tags
/// are part of the string.
/// </summary>
public string FnXMLforCaption()
{
 try
 {
  return "<DETAIL>  " +
   "<Table>    " +
   "<PageCtlName>AccountInfo</PageCtlName>    " +
   "<PageCtlCaption>AccountInfo</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AcctCharge</PageCtlName>    " +
   "<PageCtlCaption>AcctCharge</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AcctID</PageCtlName>    " +
   "<PageCtlCaption>Account ID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AcctLevelAdd</PageCtlName>    " +
   "<PageCtlCaption>Account Level Address</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AcctName</PageCtlName>    " +
   "<PageCtlCaption>Account Name</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AcctType</PageCtlName>    " +
   "<PageCtlCaption>Account Type</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>ADDRESS</PageCtlName>    " +
   "<PageCtlCaption>ADDRESS</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AddressHdn</PageCtlName>    " +
   "<PageCtlCaption>AddressHdn</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>AddressRdOnly</PageCtlName>    " +
   "<PageCtlCaption>AddressRdOnly</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>BrID</PageCtlName>    " +
   "<PageCtlCaption>Branch ID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>BusnsDate</PageCtlName>    " +
   "<PageCtlCaption>BusnsDate</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>ChargeId</PageCtlName>    " +
   "<PageCtlCaption>A/C Charge</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>CusID</PageCtlName>    " +
   "<PageCtlCaption>Customer/Folio NO</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>CustomerInfo</PageCtlName>    " +
   "<PageCtlCaption>CustomerInfo</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>CyID</PageCtlName>    " +
   "<PageCtlCaption>Currency</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>DOB</PageCtlName>    " +
   "<PageCtlCaption>Date of Birth</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>ExpiryDt</PageCtlName>    " +
   "<PageCtlCaption>Date of Expiry</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>LockerInfo</PageCtlName>    " +
   "<PageCtlCaption>LockerInfo</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>MnuID</PageCtlName>    " +
   "<PageCtlCaption>MnuID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>OpeningDt</PageCtlName>    " +
   "<PageCtlCaption>Date of Opening</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>OprBrID</PageCtlName>    " +
   "<PageCtlCaption>OprBrID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>PGCaption</PageCtlName>    " +
   "<PageCtlCaption>Locker Account Creation</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>PrdID</PageCtlName>    " +
   "<PageCtlCaption>Product ID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>Remarks</PageCtlName>    " +
   "<PageCtlCaption>Remarks</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>SafeID</PageCtlName>    " +
   "<PageCtlCaption>Safe ID</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>ScrMVal</PageCtlName>    " +
   "<PageCtlCaption>ScrMVal</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>Size</PageCtlName>    " +
   "<PageCtlCaption>Size</PageCtlCaption>  " +
   "</Table>  " +
   "<Table>    " +
   "<PageCtlName>TennureMonths</PageCtlName>    " +
   "<PageCtlCaption>Period in Months</PageCtlCaption>  " +
   "</Table></DETAIL>";
 }
 catch (Exception)
 {
  throw;
 }
}

 #endregion

 #region "Functions                  "
 /// <summary>
 /// Does nothing with TaskName and returns null, so the server pass in FnSplitTaskGrp has no effect
 /// beyond making the calls.
 /// </summary>
 private object FnExeCuteServerTasks(string TaskName)
 {
  return null;
 }
 #endregion
 }
}
