// Stand-in for the maker's framework class WELNONOFRW.FRW.TTDeveloper.StrManip: reads one entry of
// the resource file that Web.config names (appSetting ResourceFile), "" when there is none.
using System.Web.Configuration;
using System.Web.Hosting;
using System.Xml;

namespace WELNONOFRW.FRW.TTDeveloper
{
    public class StrManip
    {
        // The file holds <RESOURCES><RESOURCE KEY="..." LANG="..." TYPE="...">text</RESOURCE></RESOURCES>.
        public string FNReadResource(string StrKey, string StrLang, string StrType)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(HostingEnvironment.MapPath(WebConfigurationManager.AppSettings["ResourceFile"]));
            foreach (XmlElement res in doc.DocumentElement.SelectNodes("RESOURCE"))
                if (res.GetAttribute("KEY") == StrKey && res.GetAttribute("LANG") == StrLang && res.GetAttribute("TYPE") == StrType)
                    return res.InnerText;
            return "";
        }
    }
}
