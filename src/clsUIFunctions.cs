using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Microsoft.VisualBasic;

namespace WELNONO
{
    /// <summary>
    /// Helper logic shared by the locker screens and the business layer. The pages call it through
    /// one-line members that pass their own state.
    /// </summary>
    public class clsUIFunctions
    {
        public string FnGetDelimiter(string StrType)
        {
            return "~";
        }

        //  Sets an entity variable, adding it when missing; blnEncode encodes the value first
        public object FnChangeColValues(ref Collection[] ColnEntVar, string StrName, string StrValue, bool blnEncode)
        {
            if (blnEncode)
                StrValue = new WELNONOFRW.FRW.TTDeveloper.Encoder().Encode(StrValue);
            if (ColnEntVar == null)
                ColnEntVar = new Collection[0];
            foreach (Collection col in ColnEntVar)
                if (Convert.ToString(col["NAME"]) == StrName)
                {
                    col.Remove("VALUE");
                    col.Add(StrValue, "VALUE");
                    return null;
                }
            Collection colNew = new Collection();
            colNew.Add(StrName, "NAME");
            colNew.Add(StrValue, "VALUE");
            Array.Resize(ref ColnEntVar, ColnEntVar.Length + 1);
            ColnEntVar[ColnEntVar.Length - 1] = colNew;
            return null;
        }

        public string FnRtnColValue(Collection[] ColnEntVar, string StrName)
        {
            if (ColnEntVar != null)
                foreach (Collection col in ColnEntVar)
                    if (Convert.ToString(col["NAME"]) == StrName)
                        return Convert.ToString(col["VALUE"]);
            return "";
        }

        //  The entity variables a screen starts with: the sign-in values and the screen type
        public Collection[] FnNewEntCol(HttpSessionState Session, string StrScrType)
        {
            Collection[] ColnEntVar = new Collection[0];
            foreach (string StrName in new[] { "evUsrId", "evJobRole", "evOprBrID", "evLang" })
                FnChangeColValues(ref ColnEntVar, StrName, Convert.ToString(Session[StrName]), false);
            FnChangeColValues(ref ColnEntVar, "evScrType", StrScrType, false);
            return ColnEntVar;
        }

        public object FnChkDBNull(object objValue, string StrType)
        {
            if (objValue is DBNull || objValue == null)
                return StrType == "Double" ? (object)0 : "";
            return objValue;
        }

        public void ProcClearOMTaskDS(ref DataSet dsFlds)
        {
            DataTable tbl = dsFlds.Tables["TBLOMTASK"];
            tbl.Rows.Clear();
            DataRow row = tbl.NewRow();
            foreach (DataColumn dc in tbl.Columns)
                row[dc] = "";
            tbl.Rows.Add(row);
        }

        //  Applies each TBLOMTASK row to the control named in CTLID
        public object FnGetOMTaskGroup(Page page, DataSet dsFlds)
        {
            foreach (DataRow row in dsFlds.Tables["TBLOMTASK"].Rows)
            {
                Control ctl = page.FindControl(Convert.ToString(row["CTLID"]));
                if (ctl == null)
                    continue;
                string StrEnable = Convert.ToString(row["ENABLE"]);
                if (StrEnable != "" && ctl is WebControl)
                    ((WebControl)ctl).Enabled = StrEnable == "Y";
                if (StrEnable != "" && ctl is HtmlControl)
                    ((HtmlControl)ctl).Disabled = StrEnable != "Y";
                if (Convert.ToString(row["VISIBLE"]) != "")
                    ctl.Visible = Convert.ToString(row["VISIBLE"]) == "Y";
                if (Convert.ToString(row["READONLY"]) != "" && ctl is TextBox)
                    ((TextBox)ctl).ReadOnly = Convert.ToString(row["READONLY"]) == "Y";
                if (Convert.ToString(row["CLEARCTL"]) == "Y")
                {
                    if (ctl is TextBox) ((TextBox)ctl).Text = "";
                    if (ctl is HtmlInputControl) ((HtmlInputControl)ctl).Value = "";
                    if (ctl is ListControl) ((ListControl)ctl).ClearSelection();
                    if (ctl is CheckBox) ((CheckBox)ctl).Checked = false;
                }
                if (Convert.ToString(row["FOCUSTOCTRL"]) == "Y")
                    page.SetFocus(ctl);
                if (Convert.ToString(row["ROWHIDE"]) == "Y")
                {
                    Control rowCtl = ctl;
                    while (rowCtl.Parent != null && !(rowCtl is HtmlTableRow))
                        rowCtl = rowCtl.Parent;
                    (rowCtl is HtmlTableRow ? rowCtl : ctl).Visible = false;
                }
            }
            return null;
        }

        //  Keeps the entity variables in Session under the session prefix and the screen's class name
        public object AsgnEntColintoStorage(HttpSessionState Session, string StrKey, Collection[] ColnEntVar)
        {
            Session[StrKey] = ColnEntVar;
            return null;
        }

        //  Part IntPart (1-based) of a value split on the separator
        public string FnRetPageHdnVal(string StrValue, int IntPart, string StrSeperator)
        {
            string[] ArrParts = Strings.Split(StrValue, StrSeperator, -1, CompareMethod.Binary);
            return IntPart <= ArrParts.Length ? ArrParts[IntPart - 1] : "";
        }

        public string FnAsgnCaptn(ref XmlDocument xmlDoc, string StrDefault, string StrKey, string StrResource)
        {
            if (!string.IsNullOrEmpty(StrResource))
                return StrResource;
            foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("Table"))
                if (node["PageCtlName"].InnerText == StrKey)
                    return node["PageCtlCaption"].InnerText;
            return StrDefault;
        }

        public string FnRtnBlnValue(CheckBox chk)
        {
            return Convert.ToString(chk.Checked);
        }

        public object FnSetBlnValue(ref object chk, string StrValue)
        {
            ((CheckBox)chk).Checked = StrValue == Convert.ToString(true);
            return null;
        }

        public string FnGetFromChkLst(CheckBoxList lst)
        {
            string StrSelected = "";
            foreach (ListItem item in lst.Items)
                if (item.Selected)
                    StrSelected = StrSelected + (StrSelected == "" ? "" : ",") + item.Value;
            return StrSelected;
        }

        //  Fills an empty list from the hidden field's values, then checks the selected ones
        public object FnSetToChkLst(CheckBoxList lst, string StrSelected, HtmlInputHidden hdn)
        {
            if (lst.Items.Count == 0)
                foreach (string StrItem in hdn.Value.Split(','))
                    if (StrItem != "")
                        lst.Items.Add(new ListItem(StrItem, StrItem));
            foreach (ListItem item in lst.Items)
                item.Selected = Array.IndexOf(StrSelected.Split(','), item.Value) >= 0;
            return null;
        }

        //  The startup script that opens a window and writes the slip into it
        public string FnLoadPrint(string StrText, string StrTitle)
        {
            return "<script language='javascript'>var w=window.open('','PrintSlip','width=450,height=400,scrollbars=yes');w.document.write('<html><head><title>"
                + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(StrTitle)) + "</title></head><body><pre>"
                + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(StrText)) + "</pre></body></html>');w.document.close();</script>";
        }
    }
}
