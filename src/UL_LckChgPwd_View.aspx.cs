/*
 * Moves a locker-account form's values between its web controls and row 0 of several tables in the
 * shared dataset dsFlds, and sends that dataset to the server object objOMan. FnAssignToDataset
 * copies controls into the rows, FnRetriveFromDs copies the rows back into controls, and the clear
 * methods blank either side. FnShowNonKeyFlds switches the form between key-entry mode and detail
 * mode. Each round trip stamps evDateTime, serializes ColnEntVar and dsFlds to XML and passes it
 * to objOMan. It then parses the reply back into the same variables and runs FnExecuteTask, which
 * turns the pipe-separated evTaskName list into client script and server-side calls.
 */
#region NameSpaces...

using System;
using System.Web;
using System.Web.Security;
using System.Xml.Xsl;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;

using System.Web.Services;
using WELNONOFRW.FRW.TTXMLMessage;
using WELNONO;

using WELNONOFRW.FRW.TTDeveloper;
using WELNONO.OM_Locker;

#endregion
namespace WELNONO
{
	public partial class UL_LckChgPwd_View : System.Web.UI.Page
	{

		#region UserDefineOrAuthorGeneratedFunctions

		/// <summary>
		/// Copies the current control values into row 0 of LCK_tInstEnt, TBLCONTROL and
		/// TBLCONTROLDEF, so the round-trip methods must call it before serializing or stale values
		/// are sent. It always returns null.
		/// </summary>
		public object FnAssignToDataset()
		{
			try
			{
				// Rows[0] on an empty table throws, so an empty table first gets one new row.
				// Count is never negative, so this test means "no rows".
				if ( dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0 )
				{
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(dsFlds.Tables["LCK_tInstEnt"].NewRow());
				}
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DBrID"] = DTXTBrID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["BrID"] = TXTBrID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DPrdID"] = DLBLPrdID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["PrdID"] = LBLPrdID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DAcctID"] = DTXTAcctID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctID"] = TXTAcctID.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctName"] = VLBAcctName.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["OpeningDt"] = VLBOpeningDt.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["ExpiryDt"] = VLBExpiryDt.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AccStatus"] = VLBAccStatus.Text;
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Password"] = VLBPassword.Text;
				// Remarks is stored through objEncoder.Encode, and FnRetriveFromDs reads it back
				// through objEncoder.Decode, so the two sides must change together.
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Remarks"] = objEncoder.Encode(MULRemarks.Text);
				if ( dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
				}
				// Hidden-field values travel in the dataset too, so they reach the server along
				// with the visible fields.
				dsFlds.Tables["TBLCONTROL"].Rows[0]["OprBrID"] = HDNOprBrID.Value;

				if ( dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
				}
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["HDU_PK_ID"] = HDN_HDU_PK_ID.Value;
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["URL"] = HDN_URL.Value;
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["DynTlBrChange"] = HdnDynTlBrChange.Value;
				
				// TBLOMTASK only gets a row here and no columns are set. ProcClearOMTaskDS takes
				// dsFlds by reference, so it may replace the dataset instance as well as change
				// its contents.
				if ( dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
				}
				ProcClearOMTaskDS( ref dsFlds );
			}
			
			catch(Exception objException)
			{
				throw;
			}

			return null ;

		}

		/// <summary>
		/// Mirror of FnAssignToDataset: each bound column of row 0 passes through FnChkDBNull with
		/// "String" and then Convert.ToString before going into its control. Tables are given a row
		/// when empty, so a load from an empty dataset still reaches every control.
		/// </summary>
		public object FnRetriveFromDs()
		{
			try
			{
				// The status-bar spans are filled from entity columns, not from the dataset
				// tables, so they update even if no table rows exist yet.
				sbRecStatus.InnerText = FnRtnColValue("evRecStatus");
				sbRecModifiedStatus.InnerText = FnRtnColValue("evRecModifiedStatus");
				sbModifiedBy.InnerText = FnRtnColValue("evModifiedBy");
				sbModifiedDate.InnerText = FnRtnColValue("evModifiedDate");
				if ( dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0 )
				{
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(dsFlds.Tables["LCK_tInstEnt"].NewRow());
				}
				DTXTBrID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DBrID"],"String"));
				TXTBrID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["BrID"],"String"));
				DLBLPrdID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DPrdID"],"String"));
				LBLPrdID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["PrdID"],"String"));
				DTXTAcctID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DAcctID"],"String"));
				TXTAcctID.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctID"],"String"));
				VLBAcctName.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctName"],"String"));
				VLBOpeningDt.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["OpeningDt"],"String"));
				VLBExpiryDt.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["ExpiryDt"],"String"));
				VLBAccStatus.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AccStatus"],"String"));
				VLBPassword.Text = Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Password"],"String"));
				MULRemarks.Text = objEncoder.Decode(Convert.ToString(FnChkDBNull(dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Remarks"],"String")));
				if ( dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
				}
				HDNOprBrID.Value = Convert.ToString(FnChkDBNull(dsFlds.Tables["TBLCONTROL"].Rows[0]["OprBrID"],"String"));

				if ( dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
				}
				HDN_HDU_PK_ID.Value = Convert.ToString(FnChkDBNull(dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["HDU_PK_ID"],"String"));
				HDN_URL.Value = Convert.ToString(FnChkDBNull(dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["URL"],"String"));
				HdnDynTlBrChange.Value = Convert.ToString(FnChkDBNull(dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["DynTlBrChange"],"String"));
				
				if ( dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
				}
				// dsFlds is passed by value here, unlike the by-reference call in
				// FnAssignToDataset, so this call cannot replace the page's dataset reference.
				FnGetOMTaskGroup( dsFlds );
			}

			catch(Exception objException)
			{
				throw;
			}

			return null ;

		}
		
		public object FnClearParentFrmCtls()
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		/// <summary>
		/// Blanks the detail display fields and three TBLCONTROLDEF hidden fields. The key fields
		/// are left to FnClearKeyCtls, and neither method touches HDNOprBrID, LBLPrdID or
		/// DLBLPrdID.
		/// </summary>
		public object FnClearCtls()
		{
			try
			{
				VLBAcctName.Text = "";
				VLBOpeningDt.Text = "";
				VLBExpiryDt.Text = "";
				VLBAccStatus.Text = "";
				VLBPassword.Text = "";
				MULRemarks.Text = objEncoder.Decode("");
				HDN_HDU_PK_ID.Value = "";
				HDN_URL.Value = "";
				HdnDynTlBrChange.Value = "";
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		public object FnClearParentFrmKeyCtls()
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		/// <summary>
		/// Clears the branch and account key boxes and their D-prefixed companions. Product fields
		/// keep their values.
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
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		/// <summary>
		/// Both branches do the same thing. Focus moves to VLBAcctName only while it is enabled, so
		/// in key mode this call does nothing.
		/// </summary>
		public object FnFocusToFirstCtl()
		{
			try
			{
				if( IsChildPage )
				{
					if( VLBAcctName.Enabled ) SetFocus("VLBAcctName");//IsChildPage
				}
				else
				{
					if( VLBAcctName.Enabled ) SetFocus("VLBAcctName");
				}
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		public object FnEnableParentFrmCtls( bool Enabled )
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		/// <summary>
		/// Toggles the detail controls. FnShowNonKeyFlds calls this with the opposite flag to
		/// FnEnableKeyCtls, so only one group is editable at a time.
		/// </summary>
		public object FnEnableCtls(bool Enabled)
		{
			try
			{
				VLBAcctName.Enabled = Enabled;
				VLBOpeningDt.Enabled = Enabled;
				VLBExpiryDt.Enabled = Enabled;
				VLBAccStatus.Enabled = Enabled;
				VLBPassword.Enabled = Enabled;
				MULRemarks.Enabled = Enabled;
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		public object FnEnableParentFrmBtnCtls( bool Enabled )
		{
			try
			{		
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		public object FnEnableBtnCtls(bool Enabled)
		{
			try
			{		
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		public object FnEnableParentFrmKeyCtls( bool Enabled )
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		/// <summary>
		/// Only TXTBrID, LBLPrdID and TXTAcctID are toggled. The D-prefixed key controls keep their
		/// current state.
		/// </summary>
		public object FnEnableKeyCtls(bool Enabled)
		{
			try
			{
				TXTBrID.Enabled = Enabled;
				LBLPrdID.Enabled = Enabled;
				TXTAcctID.Enabled = Enabled;
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		public object FnEnableParentFrmSubKeyCtls( bool Enabled )
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		/// <summary>
		/// Toggles the HTML lookup buttons beside the branch and account boxes. The existing class
		/// attribute is removed first, then exactly one of "find" or "finddisabled" is added,
		/// matching the Disabled state just set.
		/// </summary>
		public object FnEnableSubKeyCtls(bool Enabled)
		{
			try
			{
				TTFTXTBrID.Disabled = !(Enabled);				
				TTFTXTAcctID.Disabled = !(Enabled);				
				TTFTXTBrID.Attributes.Remove("Class");
				TTFTXTAcctID.Attributes.Remove("Class");
				if(Enabled)
				{
					TTFTXTBrID.Attributes.Add("Class","find");
					TTFTXTAcctID.Attributes.Add("Class","find");
				}
				else
				{
					TTFTXTBrID.Attributes.Add("Class","finddisabled");
					TTFTXTAcctID.Attributes.Add("Class","finddisabled");
				}
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		public object FnEnableParentFrmSubCtls( bool Enabled )
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		public object FnEnableSubCtls(bool Enabled)
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		
		/// <summary>
		/// When SetXml is true, copies one column of row 0 of the named table into Hdnxml. When it
		/// is false, nothing happens. An unknown table name, an unknown column or an empty table
		/// raises an exception, which is rethrown.
		/// </summary>
		public object FnGetOrSetAddDet(string CtlName, string TableName,bool SetXml)
		{
			try
			{
				if(SetXml) Hdnxml.Value = Convert.ToString( dsFlds.Tables[TableName].Rows[0][CtlName] );
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		/// <summary>
		/// Sets every bound column to an empty string rather than DBNull. It uses the same
		/// row-creation guards and the same ProcClearOMTaskDS call as FnAssignToDataset, so the
		/// dataset shape stays the same.
		/// </summary>
		public object FnClearDataset()
		{
			try
			{
				if ( dsFlds.Tables["LCK_tInstEnt"].Rows.Count <= 0 )
				{
					dsFlds.Tables["LCK_tInstEnt"].Rows.Add(dsFlds.Tables["LCK_tInstEnt"].NewRow());
				}
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DBrID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["BrID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DPrdID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["PrdID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["DAcctID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctID"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AcctName"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["OpeningDt"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["ExpiryDt"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["AccStatus"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Password"] ="";
				dsFlds.Tables["LCK_tInstEnt"].Rows[0]["Remarks"] =""; 
				if ( dsFlds.Tables["TBLCONTROL"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROL"].Rows.Add(dsFlds.Tables["TBLCONTROL"].NewRow());
				}
				dsFlds.Tables["TBLCONTROL"].Rows[0]["OprBrID"] ="";

				if ( dsFlds.Tables["TBLCONTROLDEF"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLCONTROLDEF"].Rows.Add(dsFlds.Tables["TBLCONTROLDEF"].NewRow());
				}
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["HDU_PK_ID"] ="";
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["URL"] ="";
				dsFlds.Tables["TBLCONTROLDEF"].Rows[0]["DynTlBrChange"] ="";
				
				if ( dsFlds.Tables["TBLOMTASK"].Rows.Count <= 0 )
				{
					dsFlds.Tables["TBLOMTASK"].Rows.Add(dsFlds.Tables["TBLOMTASK"].NewRow());
				}
				ProcClearOMTaskDS( ref dsFlds );
			}
			
			catch(Exception objException)
			{
				throw;
			}

			return null ;	
		}

		/// <summary>
		/// ShwNonKeyflds true enables the detail controls and disables the key controls and
		/// lookups; false does the reverse. On a child page the parent-form groups are always
		/// disabled, whatever the flag. IsSetFocus defaults to true.
		/// </summary>
		public object FnShowNonKeyFlds(bool ShwNonKeyflds, bool IsSetFocus=true)
		{
			try
			{
				if( IsChildPage )
				{
					FnEnableParentFrmCtls( false );
					FnEnableParentFrmSubCtls( false );
					FnEnableParentFrmKeyCtls( false );					
					FnEnableParentFrmSubKeyCtls( false );
				}
				else
				{
					FnEnableParentFrmCtls( ShwNonKeyflds );
					FnEnableParentFrmSubCtls( ShwNonKeyflds );
					FnEnableParentFrmKeyCtls( !(ShwNonKeyflds) );
					FnEnableParentFrmSubKeyCtls( !(ShwNonKeyflds ));
				}

				FnEnableCtls( ShwNonKeyflds );
				FnEnableSubCtls( ShwNonKeyflds );				
				FnEnableKeyCtls( !(ShwNonKeyflds) );				
				FnEnableSubKeyCtls( !(ShwNonKeyflds ) );

				// The else binds to the inner if, so with IsSetFocus false neither focus method
				// runs. With it true, focus goes to the first control of whichever group was just
				// enabled.
				if( IsSetFocus )
					if(ShwNonKeyflds)
						FnFocusToFirstCtl();
					else
						FnFocusToFirstKCtl();

			}
			catch( Exception objException )
			{throw;}
			return null ;
		}

		public object FnFocusToFirstKCtl()
		{
			try
			{
				if( IsChildPage )
				{
					if( TXTBrID.Enabled ) SetFocus("TXTBrID");//IsChildPage
				}
				else
				{
					if( TXTBrID.Enabled ) SetFocus("TXTBrID");
				}
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}

		/// <summary>
		/// Order matters: controls go into the dataset, evDateTime is stamped, the XML goes to
		/// FnSetToDB with blnAllowOverride as a string, and strMsg[1] is parsed back into
		/// ColnEntVar and dsFlds by reference. strMsg[0], the status, is returned after
		/// FnExecuteTask.
		/// </summary>
		public object FnExecuteValues()
		{
			try
			{
				FnAssignToDataset();
				
				// The value is the date in Global_asax.DateFormat, two spaces, then TimeSpan text
				// such as "14:30:15.1234567". The time keeps its fractional seconds.
				FnChangeColValues("evDateTime", System.DateTime.Now.Date.ToString(Global_asax.DateFormat) + "  " + System.DateTime.Now.TimeOfDay.ToString(), false);
				string[] strMsg;
				strMsg = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar,dsFlds,StrErrMsg),Convert.ToString(blnAllowOverride));

				objXmlMsg.FuncGetXMLString(strMsg[1],ref ColnEntVar,ref dsFlds,ref StrRtnErrMsg, StrDetXmlSchema);
				FnExecuteTask();
				return strMsg[0];//Return Func Status
			}
			
			catch( Exception objException )
			{
				throw;
			}

		}

		
		/// <summary>
		/// Runs exactly the same sequence and the same FnSetToDB call as FnExecuteValues.
		/// </summary>
		public object FnPrintValues()
		{
			try
			{

				FnAssignToDataset();
				FnChangeColValues("evDateTime", System.DateTime.Now.Date.ToString(Global_asax.DateFormat) + "  " + System.DateTime.Now.TimeOfDay.ToString(), false);
				string[] strMsg ;
				strMsg = objOMan.FnSetToDB(objXmlMsg.FuncSetXMLString(ColnEntVar, dsFlds, StrErrMsg), Convert.ToString(blnAllowOverride));

				objXmlMsg.FuncGetXMLString(strMsg[1], ref ColnEntVar, ref dsFlds, ref StrRtnErrMsg, StrDetXmlSchema);
				FnExecuteTask();
				return strMsg[0];//Return Func Status
			}

			catch( Exception objException )
			{
				throw;
			}
		}
		
		/// <summary>
		/// Same sequence as FnExecuteValues, but routed through FnCallFrmUIEvent with the name of
		/// the control and event that triggered it. blnAllowOverride is passed as a bool here, not
		/// a string.
		/// </summary>
		public string FnUIEventRtnFuncs(string CtlName, string EventName )
		{
			try
			{
				FnAssignToDataset();
				FnChangeColValues("evDateTime", System.DateTime.Now.Date.ToString(Global_asax.DateFormat) + "  " + System.DateTime.Now.TimeOfDay.ToString(), false);				
				string[] strMsg;
				// The UI-event path sends the control and event names along with the data, and its
				// result has the same two-element layout as FnSetToDB.
				strMsg = objOMan.FnCallFrmUIEvent(objXmlMsg.FuncSetXMLString(ColnEntVar,dsFlds,StrErrMsg), CtlName, EventName , blnAllowOverride);
				objXmlMsg.FuncGetXMLString(strMsg[1],ref ColnEntVar,ref dsFlds,ref StrRtnErrMsg, StrDetXmlSchema );
				FnExecuteTask();
				return strMsg[0];//Return Func Status
			}

			catch( Exception objException )
			{
				throw;
			}
		}

		/// <summary>
		/// Unlike the other round trips, this does not call FnAssignToDataset first, so the dataset
		/// goes to FnInitPage exactly as it stands, with only evDateTime updated.
		/// </summary>
		public string FnPageInitFuncs()
		{

			try
			{				
				FnChangeColValues("evDateTime", System.DateTime.Now.Date.ToString(Global_asax.DateFormat) + "  " + System.DateTime.Now.TimeOfDay.ToString(), false);
				string[] strMsg;
				strMsg = objOMan.FnInitPage(objXmlMsg.FuncSetXMLString(ColnEntVar,dsFlds,StrErrMsg), blnAllowOverride);
				objXmlMsg.FuncGetXMLString(strMsg[1],ref ColnEntVar,ref dsFlds,ref StrRtnErrMsg, StrDetXmlSchema );
				FnExecuteTask();
				return strMsg[0];//Return Func Status
			}
			catch( Exception objException )
			{
				throw;
			}
		}
		
		#endregion
		#region Task_And_Caption_Handling

		/// <summary>
		/// Splits Value on "|" with limit -1, which keeps every piece. With a non-empty FnName it
		/// builds script calls: "A|B" with "FnExecuteTasks" gives
		/// "FnExecuteTasks('A');FnExecuteTasks('B');". With an empty FnName it calls
		/// FnExeCuteServerTasks for each piece and returns null, because strStore is never
		/// assigned.
		/// </summary>
		private string FnSplitTaskGrp(string Value, string FnName)
		{

			string strStore  = default(string);
			try
			{
				int i;
				string[] strSplit = Microsoft.VisualBasic.Strings.Split(Value, "|", -1,CompareMethod.Binary);
				
				for(i = 0; i<= strSplit.Length-1; i++)
				{
					if( string.Compare(FnName,"",false)!=0 ) strStore = strStore + FnName + "('" + strSplit[i] + "');" ;					
					else
						FnExeCuteServerTasks(strSplit[i]);
				}
				return strStore;
			}
			catch( Exception objException )
			{
				throw;
			}
			
		}

		/// <summary>
		/// Reads evTaskName into ViewState. Only when that list is non-empty does it register the
		/// client script and then run the server-side pass over the same list.
		/// AsgnEntColintoStorage is called last. It always returns null.
		/// </summary>
		public string FnExecuteTask(bool IsFromPB=false)
		{

			try
			{				
				ViewState["ScrTaskName"] = FnRtnColValue("evTaskName");
				if( Convert.ToString(ViewState["ScrTaskName"]) != "")
				{
					string strAlertScript = "<SCRIPT language='javascript'>" + FnSplitTaskGrp(Convert.ToString(ViewState["ScrTaskName"]), "FnExecuteTasks") + "</SCRIPT>";
					// The startup-script key depends on IsFromPB. A second registration under the
					// same key in one request is ignored, so the two keys let both a
					// postback-driven registration and a normal one be emitted.
					if( IsFromPB ) this.RegisterStartupScript("DefaultExecuteTask",strAlertScript );
					else this.RegisterStartupScript("ExecuteTask",strAlertScript );
					
					FnSplitTaskGrp(Convert.ToString(ViewState["ScrTaskName"]),"");
					AsgnEntColintoStorage();
				}
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;			
		}

		/// <summary>
		/// Returns a fixed XML map from each page control name to its display caption. PGCaption
		/// holds the page title.
		/// </summary>
		public string FnXMLforCaption()
		{
			try
			{
				return "<DETAIL>  <Table>    <PageCtlName>AccStatus</PageCtlName>    <PageCtlCaption>Account Status</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctID</PageCtlName>    <PageCtlCaption>Account ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctName</PageCtlName>    <PageCtlCaption>Account Name</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BrID</PageCtlName>    <PageCtlCaption>Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ExpiryDt</PageCtlName>    <PageCtlCaption>Expiry Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OpeningDt</PageCtlName>    <PageCtlCaption>Opening Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OprBrID</PageCtlName>    <PageCtlCaption>OprBrID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Password</PageCtlName>    <PageCtlCaption>Password</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PGCaption</PageCtlName>    <PageCtlCaption>Locker PassWord Change</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrdID</PageCtlName>    <PageCtlCaption>Product ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Remarks</PageCtlName>    <PageCtlCaption>Remarks</PageCtlCaption>  </Table></DETAIL>";
			}
			catch( Exception objException )
			{
				throw;
			}
		}
		private object FnExeCuteServerTasks( string TaskName)
		{
			try
			{
			}
			catch( Exception objException )
			{
				throw;
			}
			return null ;
		}
		#endregion

	}
	
}
