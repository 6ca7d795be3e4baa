/*
 * Moves account-entry values between the page's web controls and an in-memory DataSet, dsFlds, and
 * sends that DataSet to and from the back-end object objOMan as XML. FnInitDataset builds the
 * table layout; every later method looks tables up by name, and a missing table comes back as
 * null, so it must run first. The save, fetch and delete methods all follow the same path:
 * FnAssignToDataset copies the controls into row 0 of each table, an evDateTime entry is stamped,
 * ColnEntVar and dsFlds are turned into XML for objOMan, and the reply is parsed back into those
 * same fields before FnExecuteTask(false) runs. FnRetriveFromDs does the reverse and pushes row 0
 * values back into the controls. ProcAsgnKeyFldValToSes separately writes the key fields into one
 * delimited session string.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using WELNONOFRW;
using WELNONO.OM_Locker;

namespace WELNONO
{
	public partial class UL_Lck_AcctCreation_Add : System.Web.UI.Page
	{

#region ".SAVE BLOCK"

#region "FnSaveValues"


		//To save,update and authorise
		public object FnSaveValues()
		{
			// Starts as null and stays null if the call below throws before element 0 is read.
			object objSaveValues = default(object);
			try
			{
				// Runs first so the XML built two lines down carries what the user has just
				// entered, not the values left from the last round trip.
				FnAssignToDataset();
				// The stamp is the date formatted with Global_asax.DateFormat, then two spaces,
				// then the TimeSpan text of the time of day, such as 14:05:09.1234567 when the
				// time has a fractional part.
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				// Element 0 of the returned array is the caller's result and element 1 is the
				// reply XML. Here blnAllowOverride is passed as its string form ("True" or
				// "False"), while the fetch and delete calls pass the value itself.
				string[] ArrRetVal = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
				// ColnEntVar, dsFlds and StrRtnErrMsg are passed by ref, so the parsed reply can
				// replace them. After a save, the dataset holds whatever the back end sent back,
				// and FnRetriveFromDs will show that.
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				objSaveValues = ArrRetVal[0];
				// Runs only after the reply has been parsed, so the task step sees the returned
				// state rather than the submitted one.
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				// Rethrows with the original stack trace, so callers see the same failure and no
				// partial result is returned.
				throw;
			}
			// Is element 0 of objOMan's reply, returned without any check.
			return objSaveValues;
		}

#endregion

#region "FnRetValues"

		//To Fetch Values Against EntityValue
		public string FnRetValues()
		{
			string PrmRetValues = null;
			try
			{
				// Same send sequence as FnSaveValues, but it goes through FnFetchFrmDB.
				// FnGetUnauthorised, FnGetHistoryValues and FnGetDraftValues make exactly the same
				// calls, so any difference in what they fetch comes from the shared fields the XML
				// is built from, or from objOMan itself.
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				string[] ArrRetVal = objOMan.FnFetchFrmDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				// Overwrites ColnEntVar and dsFlds with the fetched record, so the page state
				// after this call is the server's copy.
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				// A fetch result is read from element 0 and returned as a string.
				PrmRetValues = ArrRetVal[0];
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				throw;
			}
			return PrmRetValues;
		}

#endregion

#region "FnGetUnauthorised"

		//To Fetch Values Against EntityValue
		public string FnGetUnauthorised()
		{
			string PrmUnAuthValues = null;
			try
			{
				// Body is identical to FnRetValues, including the FnFetchFrmDB call.
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				string[] ArrRetVal = objOMan.FnFetchFrmDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				PrmUnAuthValues = ArrRetVal[0];
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				throw;
			}
			return PrmUnAuthValues;
		}

#endregion

#region "FnGetHistoryValues"

		//To Fetch Values Against EntityValue
		public string FnGetHistoryValues()
		{
			string PrmHistoryValues = null;
			try
			{
				// Body is identical to FnRetValues; nothing in it selects history records by
				// itself.
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				string[] ArrRetVal = objOMan.FnFetchFrmDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				PrmHistoryValues = ArrRetVal[0];
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				throw;
			}
			return PrmHistoryValues;
		}

#endregion

#region "FnGetDraftValues"

		//To Fetch Values Against EntityValue
		public string FnGetDraftValues()
		{
			string PrmDraftValues = null;
			try
			{
				// Body is identical to FnRetValues; nothing in it selects draft records by itself.
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				string[] ArrRetVal = objOMan.FnFetchFrmDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				PrmDraftValues = ArrRetVal[0];
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				throw;
			}
			return PrmDraftValues;
		}

#endregion

#region "FnDeleteValues"

		//To Delete Values Against EntityValue
		public string FnDeleteValues()
		{
			string PrmDelValues = null;
			try
			{
				// The full current row, not just the key fields, is serialized and sent to
				// FnDeleteFrmDB.
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay, false);
				string[] ArrRetVal = objOMan.FnDeleteFrmDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				// Even after a delete, the reply replaces dsFlds, so later reads show what the
				// back end returned.
				objXmlMsg.FuncGetXMLString(ArrRetVal[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				PrmDelValues = ArrRetVal[0];
				FnExecuteTask(false);
			}
			catch (Exception ex)
			{
				throw;
			}
			return PrmDelValues;
		}
#endregion

#endregion

#region "ProcAsgnKeyFldValToSes"


		//To Assign key field value to session
		public object ProcAsgnKeyFldValToSes()
		{
			try
			{
				// The session key prefix is taken from HdnPageQryStrVal through FnRetPageHdnVal
				// with argument 2, so pages with different query values use different keys.
				string strSessPrfx = FnRetPageHdnVal(HdnPageQryStrVal.Value, 2);
				// Builds the value in steps under one key, and this first step overwrites any
				// earlier value. The result is the prefix, the letter E, the PrntTlBarAXN session
				// entry, branch, product and account, joined by StrSeperator with no trailing
				// separator. For example, prefix P1, separator ~ and action X give
				// P1~E~X~001~LCK~123. A missing PrntTlBarAXN entry leaves an empty field.
				Session[strSessPrfx + "CALLED"] = strSessPrfx + StrSeperator;
				Session[strSessPrfx + "CALLED"] = Conversions.ToString(Session[strSessPrfx + "CALLED"]) + "E" + StrSeperator;
				Session[strSessPrfx + "CALLED"] = Conversions.ToString(Session[strSessPrfx + "CALLED"]) + Conversions.ToString(Session[strSessPrfx + "PrntTlBarAXN"]) + StrSeperator;
				Session[strSessPrfx + "CALLED"] = Conversions.ToString(Session[strSessPrfx + "CALLED"]) + TXTBrID.Text + StrSeperator;
				Session[strSessPrfx + "CALLED"] = Conversions.ToString(Session[strSessPrfx + "CALLED"]) + LBLPrdID.Text + StrSeperator;
				// The account ID is appended last without a separator, which keeps the field count
				// at six.
				Session[strSessPrfx + "CALLED"] = Conversions.ToString(Session[strSessPrfx + "CALLED"]) + TXTAcctID.Text;
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

#endregion

#region "FnInitDataset"

		//To initialize dataset
		public object FnInitDataset()
		{
			try
			{
				// Replaces dsFlds entirely, discarding any values or server reply held before.
				dsFlds = new DataSet();
				dsFlds.DataSetName = "DETAIL";
				dsFlds.Tables.Add("LCK_tInstEnt");
				// The row is added before the columns. Columns added afterwards give that existing
				// row DBNull in every field, so each table ends with exactly one row of DBNull
				// values.
				DataRow dr = dsFlds.Tables["LCK_tInstEnt"].NewRow();
				dsFlds.Tables["LCK_tInstEnt"].Rows.Add(dr);
				DataColumnCollection dc = dsFlds.Tables["LCK_tInstEnt"].Columns;
				dc.Add("DBrID", Type.GetType("System.String"));
				dc.Add("BrID", Type.GetType("System.String"));
				dc.Add("DPrdID", Type.GetType("System.String"));
				dc.Add("PrdID", Type.GetType("System.String"));
				dc.Add("DAcctID", Type.GetType("System.String"));
				dc.Add("AcctID", Type.GetType("System.String"));
				dc.Add("DCusID", Type.GetType("System.String"));
				dc.Add("CusID", Type.GetType("System.String"));
				dc.Add("AcctName", Type.GetType("System.String"));
				dc.Add("AcctLevelAdd", Type.GetType("System.String"));
				dc.Add("AcctType", Type.GetType("System.String"));
				dc.Add("OpeningDt", Type.GetType("System.String"));
				// This is the only Double column; every other column in every table is a string.
				dc.Add("TennureMonths", Type.GetType("System.Double"));
				dc.Add("ExpiryDt", Type.GetType("System.String"));
				dc.Add("Size", Type.GetType("System.String"));
				dc.Add("SafeID", Type.GetType("System.String"));
				dc.Add("CyID", Type.GetType("System.String"));
				dc.Add("Remarks", Type.GetType("System.String"));
				dc = null;
				// TBLCONTROL holds page state carried in hidden fields, plus the customer branch,
				// which is kept here and not in LCK_tInstEnt.
				dsFlds.Tables.Add("TBLCONTROL");
				dr = dsFlds.Tables["TBLCONTROL"].NewRow();
				dsFlds.Tables["TBLCONTROL"].Rows.Add(dr);
				dc = dsFlds.Tables["TBLCONTROL"].Columns;
				dc.Add("ScrMVal", Type.GetType("System.String"));
				dc.Add("MnuID", Type.GetType("System.String"));
				dc.Add("BusnsDate", Type.GetType("System.String"));
				dc.Add("OprBrID", Type.GetType("System.String"));
				dc.Add("DCusBrID", Type.GetType("System.String"));
				dc.Add("CusBrID", Type.GetType("System.String"));
				dc.Add("AddressHdn", Type.GetType("System.String"));
				dc.Add("AddressRdOnly", Type.GetType("System.String"));
				dc.Add("AcctCharge", Type.GetType("System.String"));
				dc = null;
				// CUS_tCusMst, SAM_tAddDetl and LON_tAcctCharges each get a single column.
				dsFlds.Tables.Add("CUS_tCusMst");
				dr = dsFlds.Tables["CUS_tCusMst"].NewRow();
				dsFlds.Tables["CUS_tCusMst"].Rows.Add(dr);
				dc = dsFlds.Tables["CUS_tCusMst"].Columns;
				dc.Add("DOB", Type.GetType("System.String"));
				dc = null;
				dsFlds.Tables.Add("SAM_tAddDetl");
				dr = dsFlds.Tables["SAM_tAddDetl"].NewRow();
				dsFlds.Tables["SAM_tAddDetl"].Rows.Add(dr);
				dc = dsFlds.Tables["SAM_tAddDetl"].Columns;
				dc.Add("ADDRESS", Type.GetType("System.String"));
				dc = null;
				dsFlds.Tables.Add("LON_tAcctCharges");
				dr = dsFlds.Tables["LON_tAcctCharges"].NewRow();
				dsFlds.Tables["LON_tAcctCharges"].Rows.Add(dr);
				dc = dsFlds.Tables["LON_tAcctCharges"].Columns;
				dc.Add("ChargeId", Type.GetType("System.String"));
				dc = null;
				dsFlds.Tables.Add("TBLCONTROLDEF");
				dr = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
				dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dr);
				dc = dsFlds.Tables["TBLCONTROLDEF"].Columns;
				dc.Add("HDU_PK_ID", Type.GetType("System.String"));
				dc.Add("URL", Type.GetType("System.String"));
				dc.Add("DynTlBrChange", Type.GetType("System.String"));
				dc.Add("DisableAll", Type.GetType("System.String"));
				dc = null;
				// These task columns are never filled from controls in this file; they are handed
				// to ProcClearOMTaskDS and FnGetOMTaskGroup.
				dsFlds.Tables.Add("TBLOMTASK");
				dr = dsFlds.Tables["TBLOMTASK"].NewRow();
				dsFlds.Tables["TBLOMTASK"].Rows.Add(dr);
				dc = dsFlds.Tables["TBLOMTASK"].Columns;
				dc.Add("CTLID", Type.GetType("System.String"));
				dc.Add("ENABLE", Type.GetType("System.String"));
				dc.Add("VISIBLE", Type.GetType("System.String"));
				dc.Add("READONLY", Type.GetType("System.String"));
				dc.Add("ROWHIDE", Type.GetType("System.String"));
				dc.Add("CLEARCTL", Type.GetType("System.String"));
				dc.Add("FOCUSTOCTRL", Type.GetType("System.String"));
				dc = null;
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

#endregion

#region "FnAssignToDataset"


		//To Assign values to respective dataset fields and assign to dataset
		public object FnAssignToDataset()
		{
			try
			{
				//"LCK_tInstEnt" 
				if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
				{
					// If the server reply left the table empty, a row is added so Rows[0] cannot
					// fail. Only row 0 is ever written, and any extra rows are left untouched.
					DataRow drNew1 = dsFlds.Tables["LCK_tInstEnt"].NewRow();
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drNew1);
				}
				DataRow drC = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
				drC["DBrID"] = DTXTBrID.Text;
				drC["BrID"] = TXTBrID.Text;
				drC["DPrdID"] = DLBLPrdID.Text;
				drC["PrdID"] = LBLPrdID.Text;
				drC["DAcctID"] = DTXTAcctID.Text;
				drC["AcctID"] = TXTAcctID.Text;
				drC["DCusID"] = DTXTCusID.Text;
				drC["CusID"] = TXTCusID.Text;
				drC["AcctName"] = LBLAcctName.Text;
				drC["AcctLevelAdd"] = FnRtnBlnValue(CHKAcctLevelAdd);
				// Needs a selected item: with an empty list, SelectedItem is null and this line
				// throws. The same holds for CBOCyID below.
				drC["AcctType"] = CBOAcctType.SelectedItem.Value;
				drC["OpeningDt"] = TTDOpeningDt.Text;
				// The NumericValue is stored in the Double column, not the text.
				drC["TennureMonths"] = TTNTennureMonths.NumericValue;
				drC["ExpiryDt"] = LBLExpiryDt.Text;
				drC["Size"] = TXTSize.Text;
				drC["SafeID"] = HDNSafeID.Value;
				drC["CyID"] = CBOCyID.SelectedItem.Value;
				// Remarks are stored in encoded form and decoded again in FnRetriveFromDs, so the
				// two calls must stay paired.
				drC["Remarks"] = objEncoder.Encode(MULRemarks.Text);
				drC = null;

				//"TBLCONTROL" 
				if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
				{
					DataRow drNew1 = dsFlds.Tables["TBLCONTROL"].NewRow();
					dsFlds.Tables["TBLCONTROL"].Rows.Add(drNew1);
				}
				DataRow drN = dsFlds.Tables["TBLCONTROL"].Rows[0];
				drN["ScrMVal"] = HDNScrMVal.Value;
				drN["MnuID"] = HDNMnuID.Value;
				drN["BusnsDate"] = HDNBusnsDate.Value;
				drN["OprBrID"] = HDNOprBrID.Value;
				drN["DCusBrID"] = DTXTCusBrID.Text;
				drN["CusBrID"] = TXTCusBrID.Text;
				drN["AddressHdn"] = HDNAddressHdn.Value;
				drN["AddressRdOnly"] = HDNAddressRdOnly.Value;
				drN["AcctCharge"] = HDNAcctCharge.Value;
				drN = null;

				//"CUS_tCusMst" 
				if (dsFlds.Tables["CUS_tCusMst"].Rows.Count <= 0)
				{
					DataRow drNew1 = dsFlds.Tables["CUS_tCusMst"].NewRow();
					dsFlds.Tables["CUS_tCusMst"].Rows.Add(drNew1);
				}
				DataRow drN1 = dsFlds.Tables["CUS_tCusMst"].Rows[0];
				drN1["DOB"] = LBLDOB.Text;
				drN1 = null;

				//"SAM_tAddDetl" 
				if (dsFlds.Tables["SAM_tAddDetl"].Rows.Count <= 0)
				{
					DataRow drNew1 = dsFlds.Tables["SAM_tAddDetl"].NewRow();
					dsFlds.Tables["SAM_tAddDetl"].Rows.Add(drNew1);
				}
				DataRow drN2 = dsFlds.Tables["SAM_tAddDetl"].Rows[0];
				// The same hidden address value is written both here and to TBLCONTROL.AddressHdn.
				drN2["ADDRESS"] = HDNAddressHdn.Value;
				drN2 = null;

				//"LON_tAcctCharges" 
				if (dsFlds.Tables["LON_tAcctCharges"].Rows.Count <= 0)
				{
					DataRow drNew1 = dsFlds.Tables["LON_tAcctCharges"].NewRow();
					dsFlds.Tables["LON_tAcctCharges"].Rows.Add(drNew1);
				}
				DataRow drN3 = dsFlds.Tables["LON_tAcctCharges"].Rows[0];
				// FnGetFromChkLst turns the checklist into one string stored in a single ChargeId
				// field.
				drN3["ChargeId"] = FnGetFromChkLst(CKLChargeId);
				drN3 = null;

				//"TBLCONTROLDEF" 
				if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
				{
					DataRow drNew1 = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drNew1);
				}
				DataRow drN4 = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
				drN4["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
				drN4["URL"] = HDN_URL.Value;
				drN4["DynTlBrChange"] = HdnDynTlBrChange.Value;
				drN4["DisableAll"] = HDNDisableAll.Value;
				drN4 = null;

				//"TBLOMTASK" 
				if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
				{
					// The task row is only ensured here; ProcClearOMTaskDS receives dsFlds by ref
					// and may change or replace it.
					DataRow drNew1 = dsFlds.Tables["TBLOMTASK"].NewRow();
					dsFlds.Tables["TBLOMTASK"].Rows.Add(drNew1);
				}
				ProcClearOMTaskDS(ref dsFlds);
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

#endregion

#region "FnRetriveFromDs"

		//To Retrive values from dataset
		public object FnRetriveFromDs()
		{
			try
			{

				//To Retrive from Sys Dataset
				sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
				sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
				sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
				sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");

				//"LCK_tInstEnt" 
				if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["LCK_tInstEnt"].NewRow();
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drNewR1);
				}
				DataRow drR = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
				DTXTBrID.Text = Conversions.ToString(FnChkDBNull(drR["DBrID"], "String"));
				TXTBrID.Text = Conversions.ToString(FnChkDBNull(drR["BrID"], "String"));
				DLBLPrdID.Text = Conversions.ToString(FnChkDBNull(drR["DPrdID"], "String"));
				LBLPrdID.Text = Conversions.ToString(FnChkDBNull(drR["PrdID"], "String"));
				DTXTAcctID.Text = Conversions.ToString(FnChkDBNull(drR["DAcctID"], "String"));
				TXTAcctID.Text = Conversions.ToString(FnChkDBNull(drR["AcctID"], "String"));
				DTXTCusID.Text = Conversions.ToString(FnChkDBNull(drR["DCusID"], "String"));
				TXTCusID.Text = Conversions.ToString(FnChkDBNull(drR["CusID"], "String"));
				LBLAcctName.Text = Conversions.ToString(FnChkDBNull(drR["AcctName"], "String"));
				// The CheckBox is held in an object variable because FnSetBlnValue takes a ref
				// object; the cast after the call puts back whatever object comes out.
				object objChkAcctLevelAdd = CHKAcctLevelAdd;
				FnSetBlnValue(ref objChkAcctLevelAdd, Conversions.ToString(FnChkDBNull(drR["AcctLevelAdd"], "String")));
				CHKAcctLevelAdd = (CheckBox)objChkAcctLevelAdd;
				CBOAcctType.ClearSelection();
				// The stored value must exist in the list: FindByValue returns null for a value
				// with no match, and setting Selected on it throws. ClearSelection runs first so
				// only one item stays selected. CBOCyID works the same way.
				CBOAcctType.Items.FindByValue(Conversions.ToString(FnChkDBNull(drR["AcctType"], "String"))).Selected = true;
				TTDOpeningDt.Text = Conversions.ToString(FnChkDBNull(drR["OpeningDt"], "String"));
				// The Double is turned back into text for the numeric box.
				TTNTennureMonths.Text = Conversions.ToString(FnChkDBNull(drR["TennureMonths"], "Double"));
				LBLExpiryDt.Text = Conversions.ToString(FnChkDBNull(drR["ExpiryDt"], "String"));
				TXTSize.Text = Conversions.ToString(FnChkDBNull(drR["Size"], "String"));
				HDNSafeID.Value = Conversions.ToString(FnChkDBNull(drR["SafeID"], "String"));
				CBOCyID.ClearSelection();
				CBOCyID.Items.FindByValue(Conversions.ToString(FnChkDBNull(drR["CyID"], "String"))).Selected = true;
				MULRemarks.Text = objEncoder.Decode(Conversions.ToString(FnChkDBNull(drR["Remarks"], "String")));
				drR = null;

				//"TBLCONTROL" 
				if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["TBLCONTROL"].NewRow();
					dsFlds.Tables["TBLCONTROL"].Rows.Add(drNewR1);
				}
				DataRow drR1 = dsFlds.Tables["TBLCONTROL"].Rows[0];
				HDNScrMVal.Value = Conversions.ToString(FnChkDBNull(drR1["ScrMVal"], "String"));
				HDNMnuID.Value = Conversions.ToString(FnChkDBNull(drR1["MnuID"], "String"));
				HDNBusnsDate.Value = Conversions.ToString(FnChkDBNull(drR1["BusnsDate"], "String"));
				HDNOprBrID.Value = Conversions.ToString(FnChkDBNull(drR1["OprBrID"], "String"));
				DTXTCusBrID.Text = Conversions.ToString(FnChkDBNull(drR1["DCusBrID"], "String"));
				TXTCusBrID.Text = Conversions.ToString(FnChkDBNull(drR1["CusBrID"], "String"));
				// This value is overwritten further down by SAM_tAddDetl.ADDRESS, which is read
				// later and wins.
				HDNAddressHdn.Value = Conversions.ToString(FnChkDBNull(drR1["AddressHdn"], "String"));
				HDNAddressRdOnly.Value = Conversions.ToString(FnChkDBNull(drR1["AddressRdOnly"], "String"));
				HDNAcctCharge.Value = Conversions.ToString(FnChkDBNull(drR1["AcctCharge"], "String"));
				drR1 = null;

				//"CUS_tCusMst" 
				if (dsFlds.Tables["CUS_tCusMst"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["CUS_tCusMst"].NewRow();
					dsFlds.Tables["CUS_tCusMst"].Rows.Add(drNewR1);
				}
				DataRow drR42 = dsFlds.Tables["CUS_tCusMst"].Rows[0];
				LBLDOB.Text = Conversions.ToString(FnChkDBNull(drR42["DOB"], "String"));
				drR42 = null;

				//"SAM_tAddDetl" 
				if (dsFlds.Tables["SAM_tAddDetl"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["SAM_tAddDetl"].NewRow();
					dsFlds.Tables["SAM_tAddDetl"].Rows.Add(drNewR1);
				}
				DataRow drR43 = dsFlds.Tables["SAM_tAddDetl"].Rows[0];
				HDNAddressHdn.Value = Conversions.ToString(FnChkDBNull(drR43["ADDRESS"], "String"));
				drR43 = null;

				//"LON_tAcctCharges" 
				if (dsFlds.Tables["LON_tAcctCharges"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["LON_tAcctCharges"].NewRow();
					dsFlds.Tables["LON_tAcctCharges"].Rows.Add(drNewR1);
				}
				DataRow drR44 = dsFlds.Tables["LON_tAcctCharges"].Rows[0];
				// HDNAcctCharge has already been restored from TBLCONTROL above, so FnSetToChkLst
				// receives the current value.
				FnSetToChkLst(CKLChargeId, Conversions.ToString(FnChkDBNull(drR44["ChargeId"], "String")), HDNAcctCharge);
				drR44 = null;

				//"TBLCONTROLDEF" 
				if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drNewR1);
				}
				DataRow drR45 = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
				HDN_HDU_PK_ID.Value = Conversions.ToString(FnChkDBNull(drR45["HDU_PK_ID"], "String"));
				HDN_URL.Value = Conversions.ToString(FnChkDBNull(drR45["URL"], "String"));
				HdnDynTlBrChange.Value = Conversions.ToString(FnChkDBNull(drR45["DynTlBrChange"], "String"));
				HDNDisableAll.Value = Conversions.ToString(FnChkDBNull(drR45["DisableAll"], "String"));
				drR45 = null;

				//"TBLOMTASK" 
				if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
				{
					DataRow drNewR1 = dsFlds.Tables["TBLOMTASK"].NewRow();
					dsFlds.Tables["TBLOMTASK"].Rows.Add(drNewR1);
				}
				// The task row is ensured before FnGetOMTaskGroup reads dsFlds, so it never sees
				// an empty TBLOMTASK.
				FnGetOMTaskGroup(dsFlds);
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
#endregion

#region "FnClearParentFrmCtls"


		public object FnClearParentFrmCtls()
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
			return default(object);
		}

#endregion

	}
}
