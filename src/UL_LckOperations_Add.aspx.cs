using System;
using System.Data;
using Microsoft.VisualBasic;

namespace WELNONO
{
	public partial class UL_LckOperations_Add : System.Web.UI.Page
	{
		public object FnInitDataset()
		{
			dsFlds = new DataSet();
			dsFlds.DataSetName = "DETAIL";

			// The row is added before the columns exist; DataTable adds the new columns to
			// existing rows with DBNull, so the readers go through FnChkDBNull.
			dsFlds.Tables.Add("LCK_tOperations");
			DataRow NewRow = dsFlds.Tables["LCK_tOperations"].NewRow();
			dsFlds.Tables["LCK_tOperations"].Rows.Add(NewRow);
			DataColumnCollection dc = dsFlds.Tables["LCK_tOperations"].Columns;
			dc.Add("DBrID", typeof(string));
			dc.Add("BrID", typeof(string));
			dc.Add("DPrdID", typeof(string));
			dc.Add("PrdID", typeof(string));
			dc.Add("DAcctID", typeof(string));
			dc.Add("AcctID", typeof(string));
			dc.Add("LckOprId", typeof(string));
			dc.Add("BusnsDt", typeof(string));
			dc.Add("Operation", typeof(string));
			dc.Add("InTime", typeof(string));
			dc.Add("OutTime", typeof(string));
			dc.Add("Remarks", typeof(string));

			dsFlds.Tables.Add("TBLCONTROL");
			NewRow = dsFlds.Tables["TBLCONTROL"].NewRow();
			dsFlds.Tables["TBLCONTROL"].Rows.Add(NewRow);
			dc = dsFlds.Tables["TBLCONTROL"].Columns;
			dc.Add("OprBrID", typeof(string));
			dc.Add("BusnsDate", typeof(string));

			dsFlds.Tables.Add("TBLCONTROLDEF");
			NewRow = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
			dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(NewRow);
			dc = dsFlds.Tables["TBLCONTROLDEF"].Columns;
			dc.Add("HDU_PK_ID", typeof(string));
			dc.Add("URL", typeof(string));
			dc.Add("DynTlBrChange", typeof(string));

			dsFlds.Tables.Add("TBLOMTASK");
			NewRow = dsFlds.Tables["TBLOMTASK"].NewRow();
			dsFlds.Tables["TBLOMTASK"].Rows.Add(NewRow);
			dc = dsFlds.Tables["TBLOMTASK"].Columns;
			dc.Add("CTLID", typeof(string));
			dc.Add("ENABLE", typeof(string));
			dc.Add("VISIBLE", typeof(string));
			dc.Add("READONLY", typeof(string));
			dc.Add("ROWHIDE", typeof(string));
			dc.Add("CLEARCTL", typeof(string));
			dc.Add("FOCUSTOCTRL", typeof(string));

			// Returns null like the other Fn methods; callers use this only for its side effect of
			// replacing dsFlds.
			return null;
		}

		public object FnAssignToDataset()
		{
			// Every table section first makes sure row 0 exists, because the business layer can
			// hand back a dataset with an empty table, and Rows[0] would throw.
			if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
				dsFlds.Tables["LCK_tOperations"].Rows.Add(dsFlds.Tables["LCK_tOperations"].NewRow());
			DataRow row = dsFlds.Tables["LCK_tOperations"].Rows[0];
			row["DBrID"] = DTXTBrID.Text;
			row["BrID"] = TXTBrID.Text;
			row["DPrdID"] = DLBLPrdID.Text;
			row["PrdID"] = LBLPrdID.Text;
			row["DAcctID"] = DTXTAcctID.Text;
			row["AcctID"] = TXTAcctID.Text;
			row["LckOprId"] = TXTLckOprId.Text;
			row["BusnsDt"] = TTDBusnsDt.Text;
			// Throws if nothing is selected in CBOOperation, because SelectedItem is then null.
			row["Operation"] = CBOOperation.SelectedItem.Value;
			row["InTime"] = TIMInTime.Text;
			row["OutTime"] = TIMOutTime.Text;
			// Remarks is stored encoded and decoded again on the way back, so both directions must
			// use the same objEncoder.
			row["Remarks"] = objEncoder.Encode(MULRemarks.Text);

			if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
			row = dsFlds.Tables["TBLCONTROL"].Rows[0];
			row["OprBrID"] = HDNOprBrID.Value;
			row["BusnsDate"] = HDNBusnsDate.Value;

			if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
			row = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
			row["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
			row["URL"] = HDN_URL.Value;
			row["DynTlBrChange"] = HdnDynTlBrChange.Value;

			if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
				dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
			// Task flags from the previous round trip are reset here, so only tasks set by the
			// next business call reach FnGetOMTaskGroup.
			ProcClearOMTaskDS(ref dsFlds);

			return null;
		}

		public object FnRetriveFromDs()
		{
			// The status bar is filled from entity variables, not from dsFlds, so it updates even
			// when the tables come back empty.
			sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
			sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
			sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
			sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");

			if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
				dsFlds.Tables["LCK_tOperations"].Rows.Add(dsFlds.Tables["LCK_tOperations"].NewRow());
			DataRow row = dsFlds.Tables["LCK_tOperations"].Rows[0];
			DTXTBrID.Text = Convert.ToString(FnChkDBNull(row["DBrID"], "String"));
			TXTBrID.Text = Convert.ToString(FnChkDBNull(row["BrID"], "String"));
			DLBLPrdID.Text = Convert.ToString(FnChkDBNull(row["DPrdID"], "String"));
			LBLPrdID.Text = Convert.ToString(FnChkDBNull(row["PrdID"], "String"));
			DTXTAcctID.Text = Convert.ToString(FnChkDBNull(row["DAcctID"], "String"));
			TXTAcctID.Text = Convert.ToString(FnChkDBNull(row["AcctID"], "String"));
			TXTLckOprId.Text = Convert.ToString(FnChkDBNull(row["LckOprId"], "String"));
			TTDBusnsDt.Text = Convert.ToString(FnChkDBNull(row["BusnsDt"], "String"));
			// The old selection is cleared first because a DropDownList with two selected items
			// throws at render.
			CBOOperation.ClearSelection();
			// Throws if the stored Operation value, including an empty one after FnClearDataset,
			// has no matching item, because FindByValue then returns null.
			CBOOperation.Items.FindByValue(Convert.ToString(FnChkDBNull(row["Operation"], "String"))).Selected = true;
			TIMInTime.Text = Convert.ToString(FnChkDBNull(row["InTime"], "String"));
			TIMOutTime.Text = Convert.ToString(FnChkDBNull(row["OutTime"], "String"));
			MULRemarks.Text = objEncoder.Decode(Convert.ToString(FnChkDBNull(row["Remarks"], "String")));

			if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
			row = dsFlds.Tables["TBLCONTROL"].Rows[0];
			HDNOprBrID.Value = Convert.ToString(FnChkDBNull(row["OprBrID"], "String"));
			HDNBusnsDate.Value = Convert.ToString(FnChkDBNull(row["BusnsDate"], "String"));

			if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
			row = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
			HDN_HDU_PK_ID.Value = Convert.ToString(FnChkDBNull(row["HDU_PK_ID"], "String"));
			HDN_URL.Value = Convert.ToString(FnChkDBNull(row["URL"], "String"));
			HdnDynTlBrChange.Value = Convert.ToString(FnChkDBNull(row["DynTlBrChange"], "String"));

			if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
				dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
			// Applies the enable, visible, read-only, clear and focus flags that the business
			// layer put in TBLOMTASK.
			FnGetOMTaskGroup(dsFlds);

			return null;
		}

		public object FnClearParentFrmCtls()
		{
			return null;
		}

		/// <summary>
		/// Key fields are left alone here so the same record stays addressed; FnClearKeyCtls clears
		/// them on its own.
		/// </summary>
		public object FnClearCtls()
		{
			TTDBusnsDt.Text = "";
			CBOOperation.ClearSelection();
			TIMInTime.Text = "";
			TIMOutTime.Text = "";
			// Decoding an empty string keeps this path the same as FnRetriveFromDs for Remarks.
			MULRemarks.Text = objEncoder.Decode("");
			HDN_HDU_PK_ID.Value = "";
			HDN_URL.Value = "";
			HdnDynTlBrChange.Value = "";
			return null;
		}

		public object FnClearParentFrmKeyCtls()
		{
			return null;
		}

		public object FnClearKeyCtls()
		{
			DTXTBrID.Text = "";
			TXTBrID.Text = "";
			DTXTAcctID.Text = "";
			TXTAcctID.Text = "";
			TXTLckOprId.Text = "";
			return null;
		}

		/// <summary>
		/// Focus goes to the "_TEXT" client id of the date control, and only when it is enabled,
		/// because focusing a disabled element fails in the browser.
		/// </summary>
		public object FnFocusToFirstCtl()
		{
			if (IsChildPage)
			{
				if (TTDBusnsDt.Enabled) SetFocus("TTDBusnsDt_TEXT");
			}
			else
			{
				if (TTDBusnsDt.Enabled) SetFocus("TTDBusnsDt_TEXT");
			}
			return null;
		}

		public object FnEnableParentFrmCtls(bool Enabled)
		{
			return null;
		}

		public object FnEnableCtls(bool Enabled)
		{
			TTDBusnsDt.Enabled = Enabled;
			CBOOperation.Enabled = Enabled;
			TIMInTime.Enabled = Enabled;
			TIMOutTime.Enabled = Enabled;
			MULRemarks.Enabled = Enabled;
			return null;
		}

		public object FnEnableParentFrmBtnCtls(bool Enabled)
		{
			return null;
		}

		public object FnEnableBtnCtls(bool Enabled)
		{
			return null;
		}

		public object FnEnableParentFrmKeyCtls(bool Enabled)
		{
			return null;
		}

		public object FnEnableKeyCtls(bool Enabled)
		{
			TXTBrID.Enabled = Enabled;
			LBLPrdID.Enabled = Enabled;
			TXTAcctID.Enabled = Enabled;
			TXTLckOprId.Enabled = Enabled;
			return null;
		}

		public object FnEnableParentFrmSubKeyCtls(bool Enabled)
		{
			return null;
		}

		/// <summary>
		/// The find buttons are HTML controls, so they use Disabled, not Enabled. The class is
		/// removed before it is added again so that only one of "find" or "finddisabled" is ever
		/// set.
		/// </summary>
		public object FnEnableSubKeyCtls(bool Enabled)
		{
			TTFTXTBrID.Disabled = !Enabled;
			TTFTXTAcctID.Disabled = !Enabled;
			TTFTXTLckOprId.Disabled = !Enabled;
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
			return null;
		}

		public object FnEnableParentFrmSubCtls(bool Enabled)
		{
			return null;
		}

		public object FnEnableSubCtls(bool Enabled)
		{
			return null;
		}

		public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
		{
			// When SetXml is false this does nothing. When it is true, TableName must name a table
			// in dsFlds that has row 0.
			if (SetXml) Hdnxml.Value = Convert.ToString(dsFlds.Tables[TableName].Rows[0][CtlName]);
			return null;
		}

		public object FnClearDataset()
		{
			if (dsFlds.Tables["LCK_tOperations"].Rows.Count <= 0)
				dsFlds.Tables["LCK_tOperations"].Rows.Add(dsFlds.Tables["LCK_tOperations"].NewRow());
			DataRow row = dsFlds.Tables["LCK_tOperations"].Rows[0];
			row["DBrID"] = "";
			row["BrID"] = "";
			row["DPrdID"] = "";
			row["PrdID"] = "";
			row["DAcctID"] = "";
			row["AcctID"] = "";
			row["LckOprId"] = "";
			row["BusnsDt"] = "";
			row["Operation"] = "";
			row["InTime"] = "";
			row["OutTime"] = "";
			row["Remarks"] = "";

			if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
			row = dsFlds.Tables["TBLCONTROL"].Rows[0];
			row["OprBrID"] = "";
			row["BusnsDate"] = "";

			if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
				dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
			row = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
			row["HDU_PK_ID"] = "";
			row["URL"] = "";
			row["DynTlBrChange"] = "";

			if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
				dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
			ProcClearOMTaskDS(ref dsFlds);

			return null;
		}

		/// <summary>
		/// Key and non-key fields are always set opposite to each other: showing non-key fields
		/// locks the keys, and the reverse. On a child page all parent form controls are disabled
		/// whatever ShwNonKeyflds says.
		/// </summary>
		public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
		{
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

			// Focus follows the group that was just enabled, so it never lands on a disabled
			// field.
			if (IsSetFocus)
			{
				if (ShwNonKeyflds)
					FnFocusToFirstCtl();
				else
					FnFocusToFirstKCtl();
			}
			return null;
		}

		public object FnFocusToFirstKCtl()
		{
			if (IsChildPage)
			{
				if (TXTBrID.Enabled) SetFocus("TXTBrID");
			}
			else
			{
				if (TXTBrID.Enabled) SetFocus("TXTBrID");
			}
			return null;
		}

		public object FnExecuteValues()
		{
			object functionReturnValue = null;
			string[] returnValues;
			FnAssignToDataset();
			// The time stamp is the date in Global_asax.DateFormat, two spaces, and then
			// TimeOfDay. For example, 14:05:09.1234567 gives "<date>  14:05:09.1234567".
			FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
			// The call order matters: form values go into dsFlds first, then the XML is sent, and
			// the reply replaces ColnEntVar and dsFlds. Index 1 of the reply is the XML and index
			// 0 is the result that is returned.
			returnValues = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Convert.ToString(blnAllowOverride));
			objXmlMsg.FuncGetXMLString(returnValues[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
			functionReturnValue = returnValues[0];
			FnExecuteTask(false);
			return functionReturnValue;
		}

		public object FnPrintValues()
		{
			object functionReturnValue = null;
			string[] returnValues;
			FnAssignToDataset();
			// Print goes through the same FnSetToDB round trip as execute.
			FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
			returnValues = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Convert.ToString(blnAllowOverride));
			objXmlMsg.FuncGetXMLString(returnValues[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
			functionReturnValue = returnValues[0];
			FnExecuteTask(false);
			return functionReturnValue;
		}

		public string FnUIEventRtnFuncs(string CtlName, string EventName)
		{
			string functionReturnValue = null;
			string[] returnValues;
			FnAssignToDataset();
			FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
			returnValues = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
			objXmlMsg.FuncGetXMLString(returnValues[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
			functionReturnValue = returnValues[0];
			FnExecuteTask(false);
			return functionReturnValue;
		}

		public string FnPageInitFuncs()
		{
			string functionReturnValue = null;
			string[] returnValues;
			// No FnAssignToDataset here, so the page is started from the dataset as it already
			// stands, not from the form values.
			FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
			returnValues = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
			objXmlMsg.FuncGetXMLString(returnValues[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
			functionReturnValue = returnValues[0];
			FnExecuteTask(false);
			return functionReturnValue;
		}

		private string FnSplitTaskGrp(string Value, string FnName)
		{
			string script = null;
			// Tasks are separated by "|". For example, "A|B" with FnName "F" gives
			// "F('A');F('B');". An empty string still gives one empty task.
			string[] tasks = Strings.Split(Value, "|", -1, CompareMethod.Binary);
			for (int index = 0; index <= tasks.Length - 1; index++)
			{
				if (FnName != "")
					script = script + FnName + "('" + tasks[index] + "');";
				else
					FnExeCuteServerTasks(tasks[index]);
			}
			return script;
		}

		public string FnExecuteTask(bool IsFromPB = false)
		{
			// The task list is kept in ViewState so it is still there on the postback that
			// follows.
			ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
			if (Convert.ToString(ViewState["ScrTaskName"]) != "")
			{
				string script = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Convert.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
				// Two separate keys are used so a postback script and an event script can both be
				// registered. A second script under the same key is dropped.
				if (!IsFromPB)
					RegisterStartupScript("ExecuteTask", script);
				else
					RegisterStartupScript("DefaultExecuteTask", script);
				// Each task group runs twice: once as client script and once here on the server.
				FnSplitTaskGrp(Convert.ToString(ViewState["ScrTaskName"]), "");
				AsgnEntColintoStorage();
			}
			return null;
		}
	}
}
