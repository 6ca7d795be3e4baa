using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WELNONO
{
/// <summary>
/// This page defines User Level Trn file for Add mode of Lck_Renw
/// </summary>
public partial class UL_LCKRenwCls_Add:System.Web.UI.Page
{
	/// <summary>
	/// Builds the four single-row tables that carry the screen state. Every other method reads and
	/// writes only row 0, so each table gets its row here. Columns added after the row exists start
	/// as DBNull in that row. Table and column names must match those used in FnAssignToDataset,
	/// FnRetriveFromDs and FnClearDataset.
	/// </summary>
	public object FnInitDataset()
	{
		DataColumnCollection DtCols = default(DataColumnCollection);
		DataRow Row = default(DataRow);
		try
		{
            dsFlds = new DataSet();
            dsFlds.DataSetName = "DETAIL";

            dsFlds.Tables.Add("LCK_tInstEnt");
            Row = dsFlds.Tables["LCK_tInstEnt"].NewRow();
            dsFlds.Tables["LCK_tInstEnt"].Rows.Add(Row);
            DtCols = dsFlds.Tables["LCK_tInstEnt"].Columns;
            DtCols.Add("DBrID", Type.GetType("System.String"));
            DtCols.Add("BrID", Type.GetType("System.String"));
            DtCols.Add("DPrdID", Type.GetType("System.String"));
            DtCols.Add("PrdID", Type.GetType("System.String"));
            DtCols.Add("DAcctID", Type.GetType("System.String"));
            DtCols.Add("AcctID", Type.GetType("System.String"));
            DtCols.Add("AcctName", Type.GetType("System.String"));
            DtCols.Add("AccStatus", Type.GetType("System.String"));
            DtCols.Add("OpeningDt", Type.GetType("System.String"));
            // Tenure is the only numeric column. It is cleared to 0 rather than "" and goes
            // through FnChkDBNull as "Double".
            DtCols.Add("TennureMonths", Type.GetType("System.Double"));
            DtCols.Add("ExpiryDt", Type.GetType("System.String"));
            DtCols.Add("Remarks", Type.GetType("System.String"));

            dsFlds.Tables.Add("TBLCONTROL");
            Row = dsFlds.Tables["TBLCONTROL"].NewRow();
            dsFlds.Tables["TBLCONTROL"].Rows.Add(Row);
            DtCols = dsFlds.Tables["TBLCONTROL"].Columns;
            DtCols.Add("OprBrID", Type.GetType("System.String"));
            DtCols.Add("PrevStatus", Type.GetType("System.String"));
            DtCols.Add("PrevExpDate", Type.GetType("System.String"));
            DtCols.Add("BusnsDate", Type.GetType("System.String"));

            dsFlds.Tables.Add("TBLCONTROLDEF");
            Row = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
            dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(Row);
            DtCols = dsFlds.Tables["TBLCONTROLDEF"].Columns;
            DtCols.Add("HDU_PK_ID", Type.GetType("System.String"));
            DtCols.Add("URL", Type.GetType("System.String"));
            DtCols.Add("DynTlBrChange", Type.GetType("System.String"));

            dsFlds.Tables.Add("TBLOMTASK");
            Row = dsFlds.Tables["TBLOMTASK"].NewRow();
            dsFlds.Tables["TBLOMTASK"].Rows.Add(Row);
            DtCols = dsFlds.Tables["TBLOMTASK"].Columns;
            DtCols.Add("CTLID", Type.GetType("System.String"));
            DtCols.Add("ENABLE", Type.GetType("System.String"));
            DtCols.Add("VISIBLE", Type.GetType("System.String"));
            DtCols.Add("READONLY", Type.GetType("System.String"));
            DtCols.Add("ROWHIDE", Type.GetType("System.String"));
            DtCols.Add("CLEARCTL", Type.GetType("System.String"));
            DtCols.Add("FOCUSTOCTRL", Type.GetType("System.String"));

		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	
	/// <summary>
	/// Copies the form into row 0 of each table. A missing row is recreated first, so this also
	/// works on a dataset whose tables were emptied. The OM task table is reset at the end so tasks
	/// from an earlier reply are not sent back.
	/// </summary>
	public object FnAssignToDataset()
	{
		try
		{
            DataRow Row = default(DataRow);
            DataRow tblRow3 = default(DataRow);
            DataRow tblRow4 = default(DataRow);
            DataRow tblRow5 = default(DataRow);

            if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                dsFlds.Tables["LCK_tInstEnt"].Rows.Add(Row);
            }
            tblRow3 = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            tblRow3["DBrID"] = DTXTBrID.Text;
            tblRow3["BrID"] = TXTBrID.Text;
            tblRow3["DPrdID"] = DLBLPrdID.Text;
            tblRow3["PrdID"] = LBLPrdID.Text;
            tblRow3["DAcctID"] = DTXTAcctID.Text;
            tblRow3["AcctID"] = TXTAcctID.Text;
            tblRow3["AcctName"] = LBLAcctName.Text;
            // The status list must have a selected item here, or SelectedItem is null.
            tblRow3["AccStatus"] = CBOAccStatus.SelectedItem.Value;
            tblRow3["OpeningDt"] = LBLOpeningDt.Text;
            tblRow3["TennureMonths"] = TTNTennureMonths.NumericValue;
            tblRow3["ExpiryDt"] = LBLExpiryDt.Text;
            // Remarks are stored encoded and decoded again in FnRetriveFromDs, so the dataset
            // never holds the raw text.
            tblRow3["Remarks"] = objEncoder.Encode(MULRemarks.Text);

            if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROL"].NewRow();
                dsFlds.Tables["TBLCONTROL"].Rows.Add(Row);
            }
            tblRow4 = dsFlds.Tables["TBLCONTROL"].Rows[0];
            tblRow4["OprBrID"] = HDNOprBrID.Value;
            tblRow4["PrevStatus"] = HDNPrevStatus.Value;
            tblRow4["PrevExpDate"] = HDNPrevExpDate.Value;
            tblRow4["BusnsDate"] = HDNBusnsDate.Value;

            if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(Row);
            }
            tblRow5 = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
            tblRow5["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
            tblRow5["URL"] = HDN_URL.Value;
            tblRow5["DynTlBrChange"] = HdnDynTlBrChange.Value;

            if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLOMTASK"].NewRow();
                dsFlds.Tables["TBLOMTASK"].Rows.Add(Row);
            }
            ProcClearOMTaskDS(ref dsFlds);
            return null;
        }
		catch (Exception err)
		{
			throw err;
		}
	}
	
	/// <summary>
	/// Fills the form from row 0 of each table, after showing the record status fields. FnChkDBNull
	/// is applied to each column so DBNull values do not reach the controls.
	/// </summary>
	public object FnRetriveFromDs()
	{
		try
		{
            sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
            sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
            sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
            sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");

             DataRow Row = default(DataRow);
             DataRow tblRow3 = default(DataRow);
             DataRow tblRow4 = default(DataRow);
             DataRow tblRow5 = default(DataRow);

            if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                dsFlds.Tables["LCK_tInstEnt"].Rows.Add(Row);
            }
            tblRow3 = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            DTXTBrID.Text = Conversions.ToString(FnChkDBNull(tblRow3["DBrID"], "String"));
            TXTBrID.Text = Conversions.ToString(FnChkDBNull(tblRow3["BrID"], "String"));
            DLBLPrdID.Text = Conversions.ToString(FnChkDBNull(tblRow3["DPrdID"], "String"));
            LBLPrdID.Text = Conversions.ToString(FnChkDBNull(tblRow3["PrdID"], "String"));
            DTXTAcctID.Text = Conversions.ToString(FnChkDBNull(tblRow3["DAcctID"], "String"));
            TXTAcctID.Text = Conversions.ToString(FnChkDBNull(tblRow3["AcctID"], "String"));
            LBLAcctName.Text = Conversions.ToString(FnChkDBNull(tblRow3["AcctName"], "String"));
            // A DropDownList may hold only one selected item, so the old selection is cleared
            // before the new one is marked. The stored AccStatus must match one of the item
            // values, because FindByValue returns null for an unknown value.
            CBOAccStatus.ClearSelection();
            CBOAccStatus.Items.FindByValue(Conversions.ToString(FnChkDBNull(tblRow3["AccStatus"], "String"))).Selected = true;
            LBLOpeningDt.Text = Conversions.ToString(FnChkDBNull(tblRow3["OpeningDt"], "String"));
            TTNTennureMonths.Text = Conversions.ToString(FnChkDBNull(tblRow3["TennureMonths"], "Double"));
            LBLExpiryDt.Text = Conversions.ToString(FnChkDBNull(tblRow3["ExpiryDt"], "String"));
            MULRemarks.Text = objEncoder.Decode(Conversions.ToString(FnChkDBNull(tblRow3["Remarks"], "String")));

            if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROL"].NewRow();
                dsFlds.Tables["TBLCONTROL"].Rows.Add(Row);
            }
            tblRow4 = dsFlds.Tables["TBLCONTROL"].Rows[0];
            HDNOprBrID.Value = Conversions.ToString(FnChkDBNull(tblRow4["OprBrID"], "String"));
            HDNPrevStatus.Value = Conversions.ToString(FnChkDBNull(tblRow4["PrevStatus"], "String"));
            HDNPrevExpDate.Value = Conversions.ToString(FnChkDBNull(tblRow4["PrevExpDate"], "String"));
            HDNBusnsDate.Value = Conversions.ToString(FnChkDBNull(tblRow4["BusnsDate"], "String"));

            if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(Row);
            }
            tblRow5 = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
            HDN_HDU_PK_ID.Value = Conversions.ToString(FnChkDBNull(tblRow5["HDU_PK_ID"], "String"));
            HDN_URL.Value = Conversions.ToString(FnChkDBNull(tblRow5["URL"], "String"));
            HdnDynTlBrChange.Value = Conversions.ToString(FnChkDBNull(tblRow5["DynTlBrChange"], "String"));

            if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLOMTASK"].NewRow();
                dsFlds.Tables["TBLOMTASK"].Rows.Add(Row);
            }
            // The OM task group is applied only after all controls are filled, so its settings act
            // on the loaded values.
            FnGetOMTaskGroup(dsFlds);
            return null;
        }
		catch (Exception err)
		{
			throw err;
		}
	}
	public object FnClearParentFrmCtls()
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// Clears only the non-key fields. The branch and account keys, OprBrID, PrevExpDate and
	/// BusnsDate keep their values.
	/// </summary>
	public object FnClearCtls()
	{
		try
		{
            LBLAcctName.Text = "";
            CBOAccStatus.ClearSelection();
            LBLOpeningDt.Text = "";
            TTNTennureMonths.Text = "";
            LBLExpiryDt.Text = "";
            MULRemarks.Text = objEncoder.Decode("");

            HDNPrevStatus.Value = "";

            HDN_HDU_PK_ID.Value = "";
            HDN_URL.Value = "";
            HdnDynTlBrChange.Value = "";

		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnClearParentFrmKeyCtls()
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// Clears the branch and account key fields, both the D-prefixed controls and the TXT controls.
	/// Product controls are left as they are.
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
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// The status list gets focus only when it is enabled. Both branches do the same thing.
	/// </summary>
	public object FnFocusToFirstCtl()
	{
		try
		{
			if (IsChildPage)
			{
				if (CBOAccStatus.Enabled == true)
					SetFocus("CBOAccStatus");
			}
			else
			{
				if (CBOAccStatus.Enabled == true)
					SetFocus("CBOAccStatus");
			}
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableParentFrmCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableCtls(bool Enabled)
	{
		try
		{
            LBLAcctName.Enabled = Enabled;
            CBOAccStatus.Enabled = Enabled;
            LBLOpeningDt.Enabled = Enabled;
            TTNTennureMonths.Enabled = Enabled;
            LBLExpiryDt.Enabled = Enabled;
            MULRemarks.Enabled = Enabled;
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableParentFrmBtnCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableBtnCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableParentFrmKeyCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableKeyCtls(bool Enabled)
	{
		try
		{
            TXTBrID.Enabled = Enabled;
            LBLPrdID.Enabled = Enabled;
            TXTAcctID.Enabled = Enabled;
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableParentFrmSubKeyCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// Toggles the branch and account lookup icons. The class attribute is removed before the new
	/// one is added, so each icon ends up with exactly one of "find" or "finddisabled".
	/// </summary>
	public object FnEnableSubKeyCtls(bool Enabled)
	{
		try
		{
            TTFTXTBrID.Disabled = !Enabled;
            TTFTXTAcctID.Disabled = !Enabled;
            TTFTXTBrID.Attributes.Remove("Class");
            TTFTXTAcctID.Attributes.Remove("Class");
            if (Enabled == true)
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
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableParentFrmSubCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	public object FnEnableSubCtls(bool Enabled)
	{
		try
		{
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// Copies one dataset cell from row 0 of TableName into Hdnxml, and only when SetXml is true.
	/// When SetXml is false the method does nothing.
	/// </summary>
	public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
	{
		try
		{
			if (SetXml == true)
				Hdnxml.Value = Conversions.ToString(dsFlds.Tables[TableName].Rows[0][CtlName]);
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}
	/// <summary>
	/// Resets row 0 of every table to empty values, creating the row if it is missing. Remarks are
	/// reset to "" without encoding.
	/// </summary>
	public object FnClearDataset()
	{
		try
		{
            DataRow Row = default(DataRow);
            DataRow tblRow3 = default(DataRow);
            DataRow tblRow4 = default(DataRow);
            DataRow tblRow5 = default(DataRow);

            if (dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["LCK_tInstEnt"].NewRow();
                dsFlds.Tables["LCK_tInstEnt"].Rows.Add(Row);
            }
            tblRow3 = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
            tblRow3["DBrID"] = "";
            tblRow3["BrID"] = "";
            tblRow3["DPrdID"] = "";
            tblRow3["PrdID"] = "";
            tblRow3["DAcctID"] = "";
            tblRow3["AcctID"] = "";
            tblRow3["AcctName"] = "";
            tblRow3["AccStatus"] = "";
            tblRow3["OpeningDt"] = "";
            tblRow3["TennureMonths"] = 0;
            tblRow3["ExpiryDt"] = "";
            tblRow3["Remarks"] = "";

            if (dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROL"].NewRow();
                dsFlds.Tables["TBLCONTROL"].Rows.Add(Row);
            }
            tblRow4 = dsFlds.Tables["TBLCONTROL"].Rows[0];
            tblRow4["OprBrID"] = "";
            tblRow4["PrevStatus"] = "";
            tblRow4["PrevExpDate"] = "";
            tblRow4["BusnsDate"] = "";

            if (dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
                dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(Row);
            }
            tblRow5 = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
            tblRow5["HDU_PK_ID"] = "";
            tblRow5["URL"] = "";
            tblRow5["DynTlBrChange"] = "";

            if (dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0)
            {
                Row = dsFlds.Tables["TBLOMTASK"].NewRow();
                dsFlds.Tables["TBLOMTASK"].Rows.Add(Row);
            }
            ProcClearOMTaskDS(ref dsFlds);
            return null;
        }
		catch (Exception err)
		{
			throw err;
		}
	}

	/// <summary>
	/// Key and non-key controls are always set to opposite states. On a child page the parent-form
	/// controls are all disabled whatever is passed. Focus goes to the first non-key control or the
	/// first key control, and only when IsSetFocus is true.
	/// </summary>
	public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus = true)
	{
		try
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
			if (IsSetFocus)
				if (ShwNonKeyflds)
					FnFocusToFirstCtl();
				else
				{
					FnFocusToFirstKCtl();
				}
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}

	/// <summary>
	/// The branch field gets focus only when it is enabled, on a child page and on a normal page
	/// alike.
	/// </summary>
	public object FnFocusToFirstKCtl()
	{
		try
		{
			if (IsChildPage)
			{
				if (TXTBrID.Enabled == true)
					SetFocus("TXTBrID");
			}
			else
			{
				if (TXTBrID.Enabled == true)
					SetFocus("TXTBrID");
			}
		}
		catch (Exception err)
		{
			throw err;
		}
		return null;
	}

    /// <summary>
    /// Save path. The form is copied into dsFlds first so the XML sent to the business layer
    /// carries what is on screen now. Message[0] is the result shown to the user. Message[1] is XML
    /// that is loaded back into ColnEntVar and dsFlds. FnExecuteTask must come after that reload,
    /// because it reads evTaskName from the refreshed columns.
    /// </summary>
    public object FnExecuteValues()
    {
        FnAssignToDataset();

        // The stamp is the date in Global_asax.DateFormat, two spaces, then the time of day as
        // TimeSpan text, for example "<date>  14:05:09.1234567". It is taken once per request,
        // right before the dataset is serialized.
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
      
        string[] Message = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
        objXmlMsg.FuncGetXMLString(Message[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
      
        object objReturn = Message[0];
        FnExecuteTask();
        return objReturn;
    }
	
	/// <summary>
	/// Runs the same steps as FnExecuteValues: copy the form, stamp the time, call FnSetToDB,
	/// reload the reply, run the returned tasks.
	/// </summary>
	public object FnPrintValues()
	{
        FnAssignToDataset();
        
        FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);

        string[] Message = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Conversions.ToString(blnAllowOverride));
        objXmlMsg.FuncGetXMLString(Message[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
       
        object objReturn = Message[0];
        FnExecuteTask();
        return objReturn;
    }
	
	/// <summary>
	/// Field-event path. CtlName and EventName are passed to the business layer with the current
	/// form state. The reply has the same two-part layout as the save path, and the returned tasks
	/// run afterwards.
	/// </summary>
	public string FnUIEventRtnFuncs(string CtlName, string EventName)
	{
		string functionReturnValue = null;
		try
		{
            FnAssignToDataset();

            FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);

            // Index 0 of the reply is the message returned to the caller, and index 1 is the XML
            // to reload. Both are read, so the reply must hold at least two elements.
            string[] Message = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
            objXmlMsg.FuncGetXMLString(Message[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
           
            functionReturnValue = Message[0];
            FnExecuteTask();
            return functionReturnValue;
        }
		catch (Exception err)
		{
			throw err;
		}
	}
	
	/// <summary>
	/// Page-init path. Unlike the other paths it does not copy the form into dsFlds first, so it
	/// sends whatever the dataset already holds.
	/// </summary>
	public string FnPageInitFuncs()
	{
		string functionReturnValue = null;
		try
		{
            FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), false);
            
            string[] Message = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
            objXmlMsg.FuncGetXMLString(Message[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
            
            functionReturnValue = Message[0];
            FnExecuteTask();
            return functionReturnValue;
        }
		catch (Exception err)
		{
			throw err;
		}
	}

	/// <summary>
	/// Splits a "|" separated task list. With a function name it builds one script call per task,
	/// for example "A|B" with "FnExecuteTasks" gives "FnExecuteTasks('A');FnExecuteTasks('B');".
	/// With an empty name it returns null and runs each task on the server instead. Task names are
	/// placed inside single quotes as they stand.
	/// </summary>
	private string FnSplitTaskGrp(string Value, string FnName)
	{
		string functionReturnValue = null;
		try
		{
			int i = 0;
			string[] ArrTasks = null;
			ArrTasks = Strings.Split(Value, "|");
			for (i = 0; i <= ArrTasks.Length - 1; i++)
			{
				if (FnName != "")
				{
					functionReturnValue = functionReturnValue + FnName + "('" + ArrTasks[i] + "');";
				}
				else
				{
					FnExeCuteServerTasks(ArrTasks[i]);
				}
			}
			return functionReturnValue;
		}
		catch (Exception err)
		{
			throw err;
		}
	}
	
	/// <summary>
	/// Runs the task list held in evTaskName, both in the browser and on the server. The list is
	/// kept in ViewState["ScrTaskName"]. Nothing happens when the list is null or empty.
	/// </summary>
	public string FnExecuteTask(bool IsFromPB = false)
	{
		try
		{
			string JVScriptBlock = null;
			ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
			if (!string.IsNullOrEmpty(Conversions.ToString(ViewState["ScrTaskName"])))
			{
			    JVScriptBlock = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
			    // Calls from the page-build path use a different startup-script key, so their
			    // script block is registered separately from the one for normal events.
			    if (!IsFromPB)
			    {
			        RegisterStartupScript("ExecuteTask", JVScriptBlock);
			    }
			    else
			    {
			        RegisterStartupScript("DefaultExecuteTask", JVScriptBlock);
			    }
			    // Server-side tasks run after the client script is registered. The column storage
			    // is saved last, so it reflects any changes made by those tasks.
			    FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "");
			    AsgnEntColintoStorage();
			}
			return null;
		}
		catch (Exception err)
		{
			throw err;
		}
	}
}
}
