// Stand-in for the maker's framework class WELNONOFRW.FRW.TTDeveloper.Encoder: HTML encoding, so
// free text survives the XML message and the page.
using System.Web;

namespace WELNONOFRW.FRW.TTDeveloper
{
    public class Encoder
    {
        public string Encode(string StrText)
        {
            return HttpUtility.HtmlEncode(StrText);
        }

        public string Decode(string StrText)
        {
            return HttpUtility.HtmlDecode(StrText);
        }
    }
}
