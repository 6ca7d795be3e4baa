using System.Web.Configuration;
using System.Data;
using System.IO;
using System.Web.Hosting;

namespace WELNONO.DAL_WELNONO
{
    /// <summary>
    /// The locker module's store: a DataSet kept in the live file that Web.config names (DataFile),
    /// made from the seed (SeedFile) when absent. Callers hold SyncRoot from load to save.
    /// </summary>
    public class clsWELNONO
    {
        private static readonly object objLock = new object();

        public object SyncRoot
        {
            get { return objLock; }
        }

        public DataSet FnLoad()
        {
            string StrLive = HostingEnvironment.MapPath(WebConfigurationManager.AppSettings["DataFile"]);
            if (!File.Exists(StrLive))
                File.Copy(HostingEnvironment.MapPath(WebConfigurationManager.AppSettings["SeedFile"]), StrLive);
            DataSet db = new DataSet();
            db.ReadXml(StrLive, XmlReadMode.Auto);
            return db;
        }

        public void FnSave(DataSet db)
        {
            db.WriteXml(HostingEnvironment.MapPath(WebConfigurationManager.AppSettings["DataFile"]), XmlWriteMode.WriteSchema);
        }

        //  The table, with the columns named, added when the store does not hold them yet
        public DataTable FnTable(DataSet db, string StrName, params string[] ArrCols)
        {
            DataTable tbl = db.Tables[StrName] ?? db.Tables.Add(StrName);
            foreach (string StrCol in ArrCols)
                if (!tbl.Columns.Contains(StrCol))
                    tbl.Columns.Add(StrCol, typeof(string));
            return tbl;
        }
    }
}
