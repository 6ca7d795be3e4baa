// Stand-in for the maker's date control TTDateWeb.TTControl.TTDateWeb: a date text box whose input
// has the client id <ID>_TEXT.
using System.Web.UI.WebControls;

namespace TTDateWeb.TTControl
{
    public class TTDateWeb : TextBox
    {
        public override string ClientID
        {
            get { return base.ClientID + "_TEXT"; }
        }
    }
}
