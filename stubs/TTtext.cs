// Stand-in for the maker's text control TTtext.FRW.TTtext: a TextBox that also gives its text as a
// number.
using Microsoft.VisualBasic;
using System.Web.UI.WebControls;

namespace TTtext.FRW
{
    public class TTtext : TextBox
    {
        public double NumericValue
        {
            get { return Conversion.Val(Text); }
        }
    }
}
