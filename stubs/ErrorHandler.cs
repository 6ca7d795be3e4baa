// Stand-in for the maker's framework class WELNONOFRW.FRW.TTErrorHandler.ErrorHandler: the pages
// only create it.
namespace WELNONOFRW.FRW.TTErrorHandler
{
    public class ErrorHandler
    {
    }
}
