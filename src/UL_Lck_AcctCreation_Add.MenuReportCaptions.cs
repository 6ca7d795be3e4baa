/*
 * Builds this page's nested menu XML, opens report pages in a popup window, and fills the form's
 * label captions. ProcChildMenu takes a menu id from the query string or the hidden field and asks
 * ObjOmMgr for the child menu tables. It links those tables with nested relations and shows the
 * resulting XML through Xml2. ProcGenerateRpt sends a startup script to the browser.
 * ProcAsgnValToCaptn sends each label's default text, key and resource value through FnAsgnCaptn.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web;
using System.Xml;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Web.UI.WebControls;


namespace WELNONO
{
		public partial class UL_Lck_AcctCreation_Add : System.Web.UI.Page
	{
		#region pageMethods
		
			private void ProcChildMenu(string StrToolTxt)
			{
				try{
					DataRelation relation;
					DataSet DS=new DataSet();
					int j;
					string strMenuId,strChild;
					XmlDocument xmlMenu=new XmlDocument();
					// A non-empty MID query value takes precedence; otherwise field 1 of the
					// hidden page value supplies the menu id.
					if (!string.IsNullOrEmpty(Request.QueryString["MID"]))
						strMenuId = Request.QueryString["MID"];
					else
						strMenuId = FnRetPageHdnVal(HdnPageQryStrVal.Value, 1); 					

				    // The first argument joins the session user id, hidden field 2, today's date
				    // in Global_asax.DateFormat, two spaces and the current time of day.
				    DS=ObjOmMgr.FnGetChildMnuDetl(Session["evUsrId"] + FnRetPageHdnVal(HdnPageQryStrVal.Value,2) + Strings.Format(DateAndTime.Now.Date,Global_asax.DateFormat) + "  " + DateAndTime.Now.TimeOfDay.ToString(), StrToolTxt,Convert.ToString(Session["evUsrId"]), strMenuId, Convert.ToString(Session["evJobRole"]));
					DS.DataSetName="menubars";

					if (DS.Tables.Count>0)
					{
						DS.Tables[0].TableName="menus";
						// A first column named "Exit" hides the menu and skips all XML building.
						if (DS.Tables[0].Columns[0].ColumnName=="Exit")
						{
							Xml2.Visible=false;
							return; 
						}
					}
					if (DS.Tables.Count>1)
					{
						// An empty second table also hides the menu, because there are no items to
						// nest.
						if (DS.Tables[1].Rows.Count==0)
						{
							Xml2.Visible=false;
							return; 
						}
						DS.Tables[1].TableName="items";
						// With createConstraints true, the relation adds a unique key on the
						// parent column and a foreign key on the child column. Nested makes GetXml
						// write child rows inside their parent element.
						relation= new DataRelation("items",DS.Tables[0].Columns[0],DS.Tables[1].Columns[0],true);
						DS.Relations.Add(relation);
						relation.Nested=true;
					}
					
					// Tables 1 to n-1 are renamed items1, items2 and so on, replacing the "items"
					// name set above. Each table's column 1 links to column 0 of the next table.
					// For example, with three tables, tables 1 and 2 become items1 and items2,
					// joined by one relation named items1.
					for(j=1; j<=DS.Tables.Count-1; j++)
					{
						DS.Tables[j].TableName="items" + j;
						if (j+1<=DS.Tables.Count-1)
						{
							relation= new DataRelation("items" + j,DS.Tables[j].Columns[1],DS.Tables[j+1].Columns[0],true);
							DS.Relations.Add(relation);
							relation.Nested=true;
						}
					}

					strChild=DS.GetXml();
					
					if (DS.Tables.Count>1)
					{
						for(j=1; j<=DS.Tables.Count-1; j++)
						{
							// Numbered element tags are turned back into plain items tags, so
							// every nesting level uses the same element name. The closing bracket
							// in the search text stops "<items1>" from matching "<items10>", and
							// the binary compare is case-sensitive.
							strChild=Strings.Replace(strChild, "<items" + j + ">", "<items>",1,-1,Constants.vbBinaryCompare);
							strChild=Strings.Replace(strChild, "</items" + j + ">", "</items>",1,-1,Constants.vbBinaryCompare);
						}
					}
					// With no tables, Xml2 keeps its earlier document and visibility.
					if (DS.Tables.Count>0)
					{
						xmlMenu.LoadXml(strChild);
						Xml2.Document=xmlMenu;
						Xml2.Visible=true;
					}


		
			}
				catch(Exception)
				{
					throw;
				}
		
			}
			
		
			private void ProcGenerateRpt(string StrReportPath)
			{
				try{
					// Backslashes are doubled so the path survives inside the JavaScript string
					// literal; for example a\b is written as a\\b, which the script reads back as
					// a\b.
					StrReportPath=StrReportPath.Replace("\\","\\\\");
					string strScpt = "<script language='javascript'>window.open('" + StrReportPath + "','OpenReport','width=450,height=400,menubar=yes,resizable=yes,status=no,location=no,titlebar=no,scrollbars=yes,modal=yes')</script>";
					// The script is registered under the key "OpenReport", so only one popup
					// script with that key is emitted per request.
					RegisterStartupScript("OpenReport",strScpt);
				}
				catch(Exception)
				{
					throw;
				}
			}			
		

			
		private void ProcAsgnValToCaptn(ref XmlDocument xmlDoc)
			{
				try{
					
					string StrBuildPgname;
					// Hidden field 1, the same value used as the menu id fallback, prefixes every
					// resource key, for example it plus "_BrID".
					StrBuildPgname = FnRetPageHdnVal(HdnPageQryStrVal.Value,1);

					// Each call passes the English default, the caption key and the resource text
					// read for the current strlang language.
					LTXTPGCaption.Text = FnAsgnCaptn(ref xmlDoc,"Locker Account Creation", "PGCaption", objTdll.FNReadResource(StrBuildPgname  + "_PGCaption", strlang,"CAPTION"));
					LTXTBrID.Text = FnAsgnCaptn(ref xmlDoc,"Branch ID", "BrID", objTdll.FNReadResource(StrBuildPgname + "_BrID", strlang,"CAPTION"));
					LLBLPrdID.Text = FnAsgnCaptn(ref xmlDoc,"Product ID", "PrdID", objTdll.FNReadResource(StrBuildPgname + "_PrdID", strlang,"CAPTION"));
					LTXTCusID.Text = FnAsgnCaptn(ref xmlDoc,"Customer/Folio NO", "CusID", objTdll.FNReadResource(StrBuildPgname + "_CusID", strlang,"CAPTION"));
					LTXTAcctID.Text = FnAsgnCaptn(ref xmlDoc,"Account ID", "AcctID", objTdll.FNReadResource(StrBuildPgname + "_AcctID", strlang,"CAPTION"));
					LTTNTennureMonths.Text = FnAsgnCaptn(ref xmlDoc,"Period in Months", "TennureMonths", objTdll.FNReadResource(StrBuildPgname + "_TennureMonths", strlang,"CAPTION"));
					LTTDOpeningDt_TEXT.Text = FnAsgnCaptn(ref xmlDoc,"Date of Opening", "OpeningDt", objTdll.FNReadResource(StrBuildPgname + "_OpeningDt", strlang,"CAPTION"));				
					LLBLExpiryDt.Text = FnAsgnCaptn(ref xmlDoc,"Date of Expiry", "ExpiryDt", objTdll.FNReadResource(StrBuildPgname + "_ExpiryDt", strlang,"CAPTION"));
					LCBOAcctType.Text = FnAsgnCaptn(ref xmlDoc,"Account Type", "AcctType", objTdll.FNReadResource(StrBuildPgname + "_AcctType", strlang,"CAPTION"));					
					LTXTSize.Text = FnAsgnCaptn(ref xmlDoc,"Size", "Size", objTdll.FNReadResource(StrBuildPgname + "_Size", strlang,"CAPTION"));
					LLBLAcctName.Text = FnAsgnCaptn(ref xmlDoc,"Account Name", "AcctName", objTdll.FNReadResource(StrBuildPgname + "_AcctName", strlang,"CAPTION"));					
					LLBLDOB.Text = FnAsgnCaptn(ref xmlDoc,"Date of Birth", "DOB", objTdll.FNReadResource(StrBuildPgname + "_DOB", strlang,"CAPTION"));
					LCHKAcctLevelAdd.Text = FnAsgnCaptn(ref xmlDoc,"Account Level Address", "AcctLevelAdd", objTdll.FNReadResource(StrBuildPgname + "_AcctLevelAdd", strlang,"CAPTION"));				
					LCKLChargeId.Text = FnAsgnCaptn(ref xmlDoc,"A/C Charge", "ChargeId", objTdll.FNReadResource(StrBuildPgname + "_ChargeId", strlang,"CAPTION"));
					LCBOCyID.Text = FnAsgnCaptn(ref xmlDoc,"Currency", "CyID", objTdll.FNReadResource(StrBuildPgname + "_CyID", strlang,"CAPTION"));					
					LMULRemarks.Text = FnAsgnCaptn(ref xmlDoc,"Remarks", "Remarks", objTdll.FNReadResource(StrBuildPgname + "_Remarks", strlang,"CAPTION"));
					LADDADDRESS.Text = FnAsgnCaptn(ref xmlDoc,"ADDRESS", "ADDRESS", objTdll.FNReadResource(StrBuildPgname + "_ADDRESS", strlang,"CAPTION"));
					LTXTCusBrID.Text = FnAsgnCaptn(ref xmlDoc,"Customer Branch ID", "CusBrID", objTdll.FNReadResource(StrBuildPgname + "_CusBrID", strlang,"CAPTION"));					
					LTXTGN_CustomerInfo.Text = FnAsgnCaptn(ref xmlDoc,"CustomerInfo", "CustomerInfo", objTdll.FNReadResource(StrBuildPgname + "_CustomerInfo", strlang,"CAPTION"));					
					LTXTGN_LockerInfo.Text = FnAsgnCaptn(ref xmlDoc,"LockerInfo", "LockerInfo", objTdll.FNReadResource(StrBuildPgname + "_LockerInfo", strlang,"CAPTION"));
					LTXTGN_AccountInfo.Text = FnAsgnCaptn(ref xmlDoc,"AccountInfo", "AccountInfo", objTdll.FNReadResource(StrBuildPgname + "_AccountInfo", strlang,"CAPTION"));					
					LTXTGN_Remarks.Text = FnAsgnCaptn(ref xmlDoc,"Remarks", "Remarks", objTdll.FNReadResource(StrBuildPgname + "_Remarks", strlang,"CAPTION"));
																										
					
				}
					catch(Exception)
				{
					throw;
				}
				
					}
		#endregion //End of pageMethods
	}
}
