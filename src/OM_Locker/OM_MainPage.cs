using System;
using System.Data;
using WELNONO.DAL_WELNONO;

namespace WELNONO.OM_Locker
{
    /// <summary>
    /// The menu of the locker module: the child screens under a menu id.
    /// </summary>
    public class OM_MainPage
    {
        private readonly clsWELNONO ObjWELNONO = new clsWELNONO();

        //  Table 0: the menu; table 1: its child screens (no rows when it has none)
        public DataSet FnGetChildMnuDetl(string StrSessKey, string StrToolTxt, string StrUsrId, string StrMenuId, string StrJobRole)
        {
            DataSet ds = new DataSet();
            DataTable menus = ds.Tables.Add("menus");
            menus.Columns.Add("MnuID");
            menus.Columns.Add("MnuName");
            DataTable items = ds.Tables.Add("items");
            items.Columns.Add("MnuID");
            items.Columns.Add("ChildMnuID");
            items.Columns.Add("MnuName");
            items.Columns.Add("Url");
            lock (ObjWELNONO.SyncRoot)
                foreach (DataRow row in ObjWELNONO.FnTable(ObjWELNONO.FnLoad(), "SAM_tMenu", "MnuID", "ParentMnuID", "MnuName", "Url").Rows)
                {
                    if (Convert.ToString(row["MnuID"]) == StrMenuId)
                        menus.Rows.Add(row["MnuID"], row["MnuName"]);
                    if (StrMenuId != "" && Convert.ToString(row["ParentMnuID"]) == StrMenuId)
                        items.Rows.Add(StrMenuId, row["MnuID"], row["MnuName"], row["Url"]);
                }
            return ds;
        }
    }
}
