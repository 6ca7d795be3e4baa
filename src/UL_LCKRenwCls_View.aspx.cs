/*
 * Code-behind for a locker renewal/closure page. It moves values between the page's server
 * controls and row 0 of the LCK_tInstEnt, TBLCONTROL and TBLCONTROLDEF tables in the shared dsFlds
 * dataset, and round-trips that dataset through objOMan as an XML message. FnAssignToDataset
 * copies controls into rows and FnRetriveFromDs copies rows back into controls; both make sure
 * each table has a row 0 first. FnExecuteValues, FnPrintValues, FnUIEventRtnFuncs and
 * FnPageInitFuncs stamp evDateTime, serialize ColnEntVar and dsFlds, call objOMan, parse the
 * second returned string back by reference and then run FnExecuteTask. FnShowNonKeyFlds drives the
 * enable and focus helpers to switch the page between key entry and detail editing.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Xml.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using WELNONO.OM_Locker;
using WELNONOFRW.FRW.TTXMLMessage;
using WELNONOFRW.FRW.TTDeveloper;


namespace WELNONO
{
	public partial  class UL_LCKRenwCls_View : System.Web.UI.Page
	{
		/// <summary>
		/// Writes the current control values into row 0 of three tables and returns null. Whenever
		/// a table is empty, a blank row is added first, so the Rows[0] indexing that follows
		/// cannot fail on an empty table.
		/// </summary>
		public object FnAssignToDataset()
		{
			try
			{
				DataRow drowLCK_tInstEnt;
				DataRow drowTBLCONTROLDEF;
				DataRow drowTBLCONTROL;
				DataRow drowTBLOMTASK;
				// The same row-ensuring pattern repeats for every table in this file, so any
				// reader can rely on row 0 existing.
				if (!(dsFlds.Tables["LCK_tInstEnt"].Rows.Count > 0))
				{
					drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].NewRow();
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drowLCK_tInstEnt);
				}
				drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
				drowLCK_tInstEnt["DBrID"] = DTXTBrID.Text;
				drowLCK_tInstEnt["BrID"] = TXTBrID.Text;
				drowLCK_tInstEnt["DPrdID"] = DLBLPrdID.Text;
				drowLCK_tInstEnt["PrdID"] = LBLPrdID.Text;
				drowLCK_tInstEnt["DAcctID"] = DTXTAcctID.Text;
				drowLCK_tInstEnt["AcctID"] = TXTAcctID.Text;
				drowLCK_tInstEnt["AcctName"] = VLBAcctName.Text;
				drowLCK_tInstEnt["AccStatus"] = VLBAccStatus.Text;
				drowLCK_tInstEnt["OpeningDt"] = VLBOpeningDt.Text;
				drowLCK_tInstEnt["TennureMonths"] = VLBTennureMonths.Text;
				drowLCK_tInstEnt["ExpiryDt"] = VLBExpiryDt.Text;
				// Remarks are stored through objEncoder.Encode; FnRetriveFromDs reverses this with
				// Decode, so the two calls must stay paired.
				drowLCK_tInstEnt["Remarks"] = objEncoder.Encode(MULRemarks.Text);
				drowLCK_tInstEnt = null;
				if (!(dsFlds.Tables["TBLCONTROL"].Rows.Count > 0))
				{
					drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].NewRow();
					dsFlds.Tables["TBLCONTROL"].Rows.Add(drowTBLCONTROL);
				}
				drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
				drowTBLCONTROL["OprBrID"] = HDNOprBrID.Value;
				drowTBLCONTROL["PrevStatus"] = HDNPrevStatus.Value;
				drowTBLCONTROL["PrevExpDate"] = HDNPrevExpDate.Value;
				drowTBLCONTROL = null;
				if (!(dsFlds.Tables["TBLCONTROLDEF"].Rows.Count > 0))
				{
					drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drowTBLCONTROLDEF);
				}
				drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
				drowTBLCONTROLDEF["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
				drowTBLCONTROLDEF["URL"] = HDN_URL.Value;
				drowTBLCONTROLDEF["DynTlBrChange"] = HdnDynTlBrChange.Value;
				drowTBLCONTROLDEF = null;
				// TBLOMTASK only gets a row ensured here. ProcClearOMTaskDS then works on it,
				// receiving dsFlds by reference.
				if (!(dsFlds.Tables["TBLOMTASK"].Rows.Count > 0))
				{
					drowTBLOMTASK = dsFlds.Tables["TBLOMTASK"].NewRow();
					dsFlds.Tables["TBLOMTASK"].Rows.Add(drowTBLOMTASK);
				}
				ProcClearOMTaskDS(ref dsFlds);
			}
			catch (Exception ex)
			{
				// A bare throw rethrows with the original stack trace; every method in this file
				// follows the same pattern.
				throw;
			}
			return null;
		}

		/// <summary>
		/// Mirror of FnAssignToDataset: it loads the status bar from the entity collection and
		/// fills every bound control from row 0 of the same tables and columns, then returns null.
		/// </summary>
		public object FnRetriveFromDs()
		{
			try
			{
				DataRow drowLCK_tInstEnt;
				DataRow drowTBLCONTROLDEF;
				DataRow drowTBLCONTROL;
				DataRow drowTBLOMTASK;
				// These four status texts come from columns of the entity collection via
				// FnRtnColValue, not from dsFlds.
				sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
				sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
				sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
				sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");
				if (!(dsFlds.Tables["LCK_tInstEnt"].Rows.Count > 0))
				{
					drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].NewRow();
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drowLCK_tInstEnt);
				}
				drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
				// A row added just above holds DBNull in every column, so each value goes through
				// FnChkDBNull with the type name "String" before Conversions.ToString.
				DTXTBrID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["DBrID"], "String"));
				TXTBrID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["BrID"], "String"));
				DLBLPrdID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["DPrdID"], "String"));
				LBLPrdID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["PrdID"], "String"));
				DTXTAcctID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["DAcctID"], "String"));
				TXTAcctID.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["AcctID"], "String"));
				VLBAcctName.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["AcctName"], "String"));
				VLBAccStatus.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["AccStatus"], "String"));
				VLBOpeningDt.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["OpeningDt"], "String"));
				VLBTennureMonths.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["TennureMonths"], "String"));
				VLBExpiryDt.Text = Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["ExpiryDt"], "String"));
				// Decoded here because FnAssignToDataset encoded it on the way in.
				MULRemarks.Text = objEncoder.Decode(Conversions.ToString(FnChkDBNull(drowLCK_tInstEnt["Remarks"], "String")));
				drowLCK_tInstEnt = null;
				if (!(dsFlds.Tables["TBLCONTROL"].Rows.Count > 0))
				{
					drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].NewRow();
					dsFlds.Tables["TBLCONTROL"].Rows.Add(drowTBLCONTROL);
				}
				drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
				HDNOprBrID.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROL["OprBrID"], "String"));
				HDNPrevStatus.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROL["PrevStatus"], "String"));
				HDNPrevExpDate.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROL["PrevExpDate"], "String"));
				drowTBLCONTROL = null;
				if (!(dsFlds.Tables["TBLCONTROLDEF"].Rows.Count > 0))
				{
					drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drowTBLCONTROLDEF);
				}
				drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
				HDN_HDU_PK_ID.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROLDEF["HDU_PK_ID"], "String"));
				HDN_URL.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROLDEF["URL"], "String"));
				HdnDynTlBrChange.Value = Conversions.ToString(FnChkDBNull(drowTBLCONTROLDEF["DynTlBrChange"], "String"));
				drowTBLCONTROLDEF = null;
				if (!(dsFlds.Tables["TBLOMTASK"].Rows.Count > 0))
				{
					drowTBLOMTASK = dsFlds.Tables["TBLOMTASK"].NewRow();
					dsFlds.Tables["TBLOMTASK"].Rows.Add(drowTBLOMTASK);
				}
				// Runs after all controls are loaded from the dataset.
				FnGetOMTaskGroup(dsFlds);
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

		public object FnClearParentFrmCtls()
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Blanks the detail display fields and some hidden values. Key fields, the product labels,
		/// HDNOprBrID and HDNPrevExpDate are left as they are; FnClearKeyCtls handles the branch
		/// and account keys.
		/// </summary>
		public object FnClearCtls()
		{
			try
			{
				VLBAcctName.Text = "";
				VLBAccStatus.Text = "";
				VLBOpeningDt.Text = "";
				VLBTennureMonths.Text = "";
				VLBExpiryDt.Text = "";
				// The empty remark still goes through Decode, the same path that retrieval uses.
				MULRemarks.Text = objEncoder.Decode("");
				HDNPrevStatus.Value = "";
				HDN_HDU_PK_ID.Value = "";
				HDN_URL.Value = "";
				HdnDynTlBrChange.Value = "";
			}
			catch (Exception ex)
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Clears both the display and value controls for branch and account; product ID controls
		/// are not touched.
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

		/// <summary>
		/// Puts focus on VLBAcctName only when it is enabled; both branches behave the same.
		/// </summary>
		public object FnFocusToFirstCtl()
		{
			try
			{
				if (IsChildPage)
				{
					if (VLBAcctName.Enabled)
						SetFocus("VLBAcctName");
				}
				else
				{
					if (VLBAcctName.Enabled)
						SetFocus("VLBAcctName");
				}
			}
			catch (Exception ex)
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Toggles the editable detail controls. FnShowNonKeyFlds passes ShwNonKeyflds here, so
		/// these are on exactly when key controls are off.
		/// </summary>
		public object FnEnableCtls(bool Enabled)
		{
			try
			{
				VLBAcctName.Enabled = Enabled;
				VLBAccStatus.Enabled = Enabled;
				VLBOpeningDt.Enabled = Enabled;
				VLBTennureMonths.Enabled = Enabled;
				VLBExpiryDt.Enabled = Enabled;
				MULRemarks.Enabled = Enabled;
			}
			catch (Exception ex)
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
			catch (Exception ex)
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
			catch (Exception ex)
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Receives the inverse of the detail flag from FnShowNonKeyFlds, so key entry and detail
		/// editing are never enabled together through that path.
		/// </summary>
		public object FnEnableKeyCtls(bool Enabled)
		{
			try
			{
				TXTBrID.Enabled = Enabled;
				LBLPrdID.Enabled = Enabled;
				TXTAcctID.Enabled = Enabled;
			}
			catch (Exception ex)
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

		/// <summary>
		/// Toggles the finder elements for branch and account. Disabled is the inverse of Enabled,
		/// for example Enabled=false gives Disabled=true and class "finddisabled".
		/// </summary>
		public object FnEnableSubKeyCtls(bool Enabled)
		{
			try
			{
				TTFTXTBrID.Disabled = !Enabled;
				TTFTXTAcctID.Disabled = !Enabled;
				// The old Class attribute is removed before one is added, so each element carries
				// a single class value.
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
			catch (Exception ex)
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
			catch (Exception ex)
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
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// When SetXml is true, copies column CtlName of row 0 of TableName into Hdnxml; when false
		/// it does nothing. It needs the table to have at least one row.
		/// </summary>
		public object FnGetOrSetAddDet(string CtlName, string TableName, bool SetXml)
		{
			try
			{
				if (SetXml)
					Hdnxml.Value = Conversions.ToString(dsFlds.Tables[TableName].Rows[0][CtlName]);
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Sets every column that FnAssignToDataset writes to an empty string, creating row 0 where
		/// missing, then clears the task data with ProcClearOMTaskDS.
		/// </summary>
		public object FnClearDataset()
		{
			try
			{
				DataRow drowLCK_tInstEnt;
				DataRow drowTBLCONTROLDEF;
				DataRow drowTBLCONTROL;
				DataRow drowTBLOMTASK;
				if (!(dsFlds.Tables["LCK_tInstEnt"].Rows.Count > 0))
				{
					drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].NewRow();
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(drowLCK_tInstEnt);
				}
				drowLCK_tInstEnt = dsFlds.Tables["LCK_tInstEnt"].Rows[0];
				drowLCK_tInstEnt["DBrID"] = "";
				drowLCK_tInstEnt["BrID"] = "";
				drowLCK_tInstEnt["DPrdID"] = "";
				drowLCK_tInstEnt["PrdID"] = "";
				drowLCK_tInstEnt["DAcctID"] = "";
				drowLCK_tInstEnt["AcctID"] = "";
				drowLCK_tInstEnt["AcctName"] = "";
				drowLCK_tInstEnt["AccStatus"] = "";
				drowLCK_tInstEnt["OpeningDt"] = "";
				drowLCK_tInstEnt["TennureMonths"] = "";
				drowLCK_tInstEnt["ExpiryDt"] = "";
				drowLCK_tInstEnt["Remarks"] = "";
				drowLCK_tInstEnt = null;
				if (!(dsFlds.Tables["TBLCONTROL"].Rows.Count > 0))
				{
					drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].NewRow();
					dsFlds.Tables["TBLCONTROL"].Rows.Add(drowTBLCONTROL);
				}
				drowTBLCONTROL = dsFlds.Tables["TBLCONTROL"].Rows[0];
				drowTBLCONTROL["OprBrID"] = "";
				drowTBLCONTROL["PrevStatus"] = "";
				drowTBLCONTROL["PrevExpDate"] = "";
				drowTBLCONTROL = null;
				if (!(dsFlds.Tables["TBLCONTROLDEF"].Rows.Count > 0))
				{
					drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].NewRow();
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(drowTBLCONTROLDEF);
				}
				drowTBLCONTROLDEF = dsFlds.Tables["TBLCONTROLDEF"].Rows[0];
				drowTBLCONTROLDEF["HDU_PK_ID"] = "";
				drowTBLCONTROLDEF["URL"] = "";
				drowTBLCONTROLDEF["DynTlBrChange"] = "";
				drowTBLCONTROLDEF = null;
				if (!(dsFlds.Tables["TBLOMTASK"].Rows.Count > 0))
				{
					drowTBLOMTASK = dsFlds.Tables["TBLOMTASK"].NewRow();
					dsFlds.Tables["TBLOMTASK"].Rows.Add(drowTBLOMTASK);
				}
				ProcClearOMTaskDS(ref dsFlds);
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Switches the page mode. For example, ShwNonKeyflds=true on a non-child page enables
		/// parent and own detail controls, disables parent and own key and finder controls, and
		/// focuses VLBAcctName. On a child page every parent helper gets false whatever the flag.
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
				// Focus moves only when IsSetFocus is true: to the first detail control in detail
				// mode, otherwise to the first key control.
				if (IsSetFocus)
					if (ShwNonKeyflds)
						FnFocusToFirstCtl();
					else
					{
						FnFocusToFirstKCtl();
					}
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Puts focus on TXTBrID only when it is enabled; the child and non-child branches behave
		/// the same.
		/// </summary>
		public object FnFocusToFirstKCtl()
		{
			try
			{
				if (IsChildPage)
				{
					if (TXTBrID.Enabled)
						SetFocus("TXTBrID");
				}
				else
				{
					if (TXTBrID.Enabled)
						SetFocus("TXTBrID");
				}
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}
		/// <summary>
		/// Order matters here: the controls are copied into dsFlds before serializing, or the
		/// server would get stale values. evDateTime is today's date in Global_asax.DateFormat, two
		/// spaces, then the time of day. Element 0 of the reply is returned and element 1 is the
		/// XML that gets parsed back.
		/// </summary>
		public object FnExecuteValues()
		{
			object functionReturnValue;
			try
			{
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + (DateAndTime.Now.TimeOfDay), false);
				string[] strRtnString;
				// blnAllowOverride is sent as its string form here, while the UI-event and init
				// calls pass the bool itself.
				strRtnString = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride.ToString());
				// Parses the reply into ColnEntVar and dsFlds by reference, with StrDetXmlSchema
				// as the schema and errors going to StrRtnErrMsg.
				objXmlMsg.FuncGetXMLString(strRtnString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				functionReturnValue = strRtnString[0];
				// Runs after parsing, so evTaskName reflects the server's reply rather than the
				// request.
				FnExecuteTask();
			}
			catch (Exception ex)
			{
				throw;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Goes through the same steps and the same FnSetToDB call as FnExecuteValues.
		/// </summary>
		public object FnPrintValues()
		{
			object functionReturnValue;
			try
			{
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + (DateAndTime.Now.TimeOfDay), false);
				string[] strRtnString;
				strRtnString = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride.ToString());
				objXmlMsg.FuncGetXMLString(strRtnString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				functionReturnValue = strRtnString[0];
				FnExecuteTask();
			}
			catch (Exception ex)
			{
				throw;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Like FnExecuteValues, but it sends the control and event names through FnCallFrmUIEvent.
		/// </summary>
		public string FnUIEventRtnFuncs(string CtlName, string EventName)
		{
			string functionReturnValue;
			try
			{
				FnAssignToDataset();
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + (DateAndTime.Now.TimeOfDay), false);
				string[] strRtnString;
				strRtnString = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), CtlName, EventName, blnAllowOverride);
				objXmlMsg.FuncGetXMLString(strRtnString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				functionReturnValue = strRtnString[0];
				FnExecuteTask();
			}
			catch (Exception ex)
			{
				throw;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Does not call FnAssignToDataset, so the dataset is sent as it currently is, without the
		/// control values.
		/// </summary>
		public string FnPageInitFuncs()
		{
			string functionReturnValue;
			try
			{
				FnChangeColValues("evDateTime", Strings.Format(DateAndTime.Now.Date, Global_asax.DateFormat) + "  " + (DateAndTime.Now.TimeOfDay), false);
				string[] strRtnString;
				strRtnString = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), blnAllowOverride);
				objXmlMsg.FuncGetXMLString(strRtnString[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				functionReturnValue = strRtnString[0];
				FnExecuteTask();
			}
			catch (Exception ex)
			{
				throw;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Splits Value on "|". With a function name it builds a script call for each part, for
		/// example "A|B" with "FnExecuteTasks" gives "FnExecuteTasks('A');FnExecuteTasks('B');".
		/// With an empty name it passes each part to FnExeCuteServerTasks and returns null.
		/// </summary>
		private string FnSplitTaskGrp(string Value, string FnName)
		{
			string functionReturnValue = default(string);
			try
			{
				string[] arrTasks;
				int intID, intCount;
				arrTasks = Strings.Split(Value, "|", -1, CompareMethod.Binary);
				intCount = arrTasks.Length - 1;
				for (intID = 0; intID <= intCount; intID++)
				{
                    if (FnName != "")
					{
						functionReturnValue = functionReturnValue + FnName + "('" + arrTasks[intID] + "');";
					}
					else
					{
						FnExeCuteServerTasks(arrTasks[intID]);
					}
				}
				return functionReturnValue;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads evTaskName into ViewState. When it is not empty, it registers a client script
		/// calling FnExecuteTasks for each task, runs the same tasks on the server, then calls
		/// AsgnEntColintoStorage. It returns null.
		/// </summary>
		public string FnExecuteTask(bool IsFromPB = false)
		{
			try
			{
				ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
				// Binary, case-sensitive comparison against the empty string; nothing runs when
				// there is no task.
				if (Operators.ConditionalCompareObjectNotEqual(ViewState["ScrTaskName"], "", false))
				{
					string strScript;
					strScript = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
					// IsFromPB picks a different script key, so a registration under one key does
					// not block the other.
					if (!IsFromPB)
						RegisterStartupScript("ExecuteTask", strScript);
					else
					{
						RegisterStartupScript("DefaultExecuteTask", strScript);
					}
					FnSplitTaskGrp(Conversions.ToString(ViewState["ScrTaskName"]), "");
					AsgnEntColintoStorage();
				}
			}
			catch (Exception ex)
			{
				throw;
			}
			return null;
		}

		/// <summary>
		/// Returns a fixed DETAIL document in which each Table pairs a page control name with its
		/// display caption; the PGCaption entry holds the page title.
		/// </summary>
		public string FnXMLforCaption()
		{
			try
			{
				return "<DETAIL>" + "  <Table>" + "    <PageCtlName>AccStatus</PageCtlName>" + "    <PageCtlCaption>Account Status</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>AcctID</PageCtlName>" + "    <PageCtlCaption>Account ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>AcctName</PageCtlName>" + "    <PageCtlCaption>Account Name</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>BrID</PageCtlName>" + "    <PageCtlCaption>Branch ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>ExpiryDt</PageCtlName>" + "    <PageCtlCaption>Expiry Date</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>OpeningDt</PageCtlName>" + "    <PageCtlCaption>Opening Date</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>OprBrID</PageCtlName>" + "    <PageCtlCaption>OprBrID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>PGCaption</PageCtlName>" + "    <PageCtlCaption>Locker Renewal/Closure</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>PrdID</PageCtlName>" + "    <PageCtlCaption>Product ID</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>PrevExpDate</PageCtlName>" + "    <PageCtlCaption>PrevExpDate</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>PrevStatus</PageCtlName>" + "    <PageCtlCaption>PrevStatus</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>Remarks</PageCtlName>" + "    <PageCtlCaption>Remarks</PageCtlCaption>" + "  </Table>" + "  <Table>" + "    <PageCtlName>TennureMonths</PageCtlName>" + "    <PageCtlCaption>Period in Months</PageCtlCaption>" + "  </Table>" + "</DETAIL>";
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every task name falls through and the method
		/// returns null.
		/// </summary>
		private object FnExeCuteServerTasks(string TaskName)
		{
			switch (TaskName)
			{
				default:
					break;
			}
			return null;
		}
	}
}
