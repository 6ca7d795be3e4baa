using System;
using System.Web.Configuration;
using System.Web;

namespace WELNONO
{
    public class Global_asax : HttpApplication
    {
        public const string DateFormat = "dd/MM/yyyy";

        //  Sign-in is not part of this module: the stand-in user of Web.config signs every session in
        protected void Session_Start(object sender, EventArgs e)
        {
            Session["evUsrId"] = WebConfigurationManager.AppSettings["SignInUser"];
            Session["evJobRole"] = WebConfigurationManager.AppSettings["SignInJobRole"];
            Session["evOprBrID"] = WebConfigurationManager.AppSettings["SignInBranch"];
            Session["evLang"] = WebConfigurationManager.AppSettings["SignInLang"];
        }
    }
}
