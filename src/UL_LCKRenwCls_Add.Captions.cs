/*
 * Supplies display captions for the page's controls as an XML string of name and caption pairs,
 * and routes server task names through a switch. The two methods share no state and need no call
 * order.
 */
using System.Web.UI;

namespace WELNONO
{
    public partial class UL_LCKRenwCls_Add : Page
    {
        /// <summary>
        /// The same literal comes back on every call, with one Table element per control:
        /// PageCtlName is the key and PageCtlCaption is the text shown, and PGCaption holds the
        /// page title. Some captions, such as BusnsDate, repeat the control name unchanged.
        /// </summary>
        public string FnXMLforCaption()
        {
            // Return the XML document with the captions
            return @"<DETAIL>  <Table>    <PageCtlName>AccStatus</PageCtlName>    <PageCtlCaption>Account Status</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctID</PageCtlName>    <PageCtlCaption>Account ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>AcctName</PageCtlName>    <PageCtlCaption>Account Name</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BrID</PageCtlName>    <PageCtlCaption>Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BusnsDate</PageCtlName>    <PageCtlCaption>BusnsDate</PageCtlCaption>  </Table>  <Table>    <PageCtlName>ExpiryDt</PageCtlName>    <PageCtlCaption>Expiry Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OpeningDt</PageCtlName>    <PageCtlCaption>Opening Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OprBrID</PageCtlName>    <PageCtlCaption>OprBrID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PGCaption</PageCtlName>    <PageCtlCaption>Locker Renewal/Closure</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrdID</PageCtlName>    <PageCtlCaption>Product ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrevExpDate</PageCtlName>    <PageCtlCaption>PrevExpDate</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrevStatus</PageCtlName>    <PageCtlCaption>PrevStatus</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Remarks</PageCtlName>    <PageCtlCaption>Remarks</PageCtlCaption>  </Table>  <Table>    <PageCtlName>TennureMonths</PageCtlName>    <PageCtlCaption>Period in Months</PageCtlCaption>  </Table></DETAIL>";
        }

        private object FnExeCuteServerTasks(string TaskName)
        {
            // Matching is exact and case-sensitive, so a null or unknown TaskName matches no case
            // and reaches the return.
            switch (TaskName)
            {
                case "TSK_Renew":
                    {
                        break;
                    }

                case "TSK_Renew_DSB":
                    {
                        break;
                    }
            }

            // Every path ends here, so the result is null for any task name.
            return null;
        }
    }
}
