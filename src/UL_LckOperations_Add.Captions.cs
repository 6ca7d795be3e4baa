/*
 * Supplies a fixed XML caption table for this Page subclass, in which each entry pairs a page
 * control name with the caption text shown for it, and includes a server-task method that gives
 * back nothing. The two methods share no state and need no call order.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
namespace WELNONO
{
	public partial class UL_LckOperations_Add : System.Web.UI.Page
	{
		/// <summary>
		/// Builds no XML at run time and returns the same literal on every call. It holds twelve
		/// Table entries, for example PageCtlName PGCaption maps to "Locker Operation Details".
		/// </summary>
		public string FnXMLforCaption()
		{
			try
			{
				return "<DETAIL>  <Table>    <PageCtlName>AcctID</PageCtlName>    <PageCtlCaption>Account ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BrID</PageCtlName>    <PageCtlCaption>Branch ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BusnsDate</PageCtlName>    <PageCtlCaption>Business Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>BusnsDt</PageCtlName>    <PageCtlCaption>Operation Date</PageCtlCaption>  </Table>  <Table>    <PageCtlName>InTime</PageCtlName>    <PageCtlCaption>In Time</PageCtlCaption>  </Table>  <Table>    <PageCtlName>LckOprId</PageCtlName>    <PageCtlCaption>Locker Operation ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Operation</PageCtlName>    <PageCtlCaption>Operation</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OprBrID</PageCtlName>    <PageCtlCaption>OprBRID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>OutTime</PageCtlName>    <PageCtlCaption>Out Time</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PGCaption</PageCtlName>    <PageCtlCaption>Locker Operation Details</PageCtlCaption>  </Table>  <Table>    <PageCtlName>PrdID</PageCtlName>    <PageCtlCaption>Product ID</PageCtlCaption>  </Table>  <Table>    <PageCtlName>Remarks</PageCtlName>    <PageCtlCaption>Remarks</PageCtlCaption>  </Table></DETAIL>";
			}
			catch (Exception)
			{
				// A bare throw rethrows with the original stack trace intact.
				throw;
			}
		}
		/// <summary>
		/// Returns null for every TaskName, including null or empty values.
		/// </summary>
		private object FnExeCuteServerTasks(string TaskName)
		{
			return null;
		}
	}
}
