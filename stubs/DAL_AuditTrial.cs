// Stand-in for the maker's framework class WELNONOFRW.FRW.TTAuditTrail.DAL_AuditTrial: the pages
// only create it.
namespace WELNONOFRW.FRW.TTAuditTrail
{
    public class DAL_AuditTrial
    {
    }
}
